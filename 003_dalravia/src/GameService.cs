/*
 * Wraps the server's game endpoints as static calls that return Newtonsoft JSON objects. Each
 * method builds a fresh RestClient on BaseConfig.apiHost and sends a POST. It reads the body only
 * when the status is 200, and the body is an envelope whose boolean "result" decides whether its
 * "json" payload is handed back. Any exception, including a missing or non-boolean "result", is
 * caught and swallowed. Failures therefore show up only as fallback values: empty arrays or
 * objects for queries, null for single objects, false for deletes.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using RestSharp.Serializers;
namespace dalravia
{
    public  class GameService
    {
        /**
        查询全部
        */
        public static JArray queryAll()
        {
            // Stays null unless the envelope reports success and its payload is an array; the
            // return statement then turns null into an empty JArray, so callers can iterate
            // without a null check.
            JArray result = null;
            var client = new RestClient(BaseConfig.apiHost);
            var request = new RestRequest("/solravia/game/query",Method.POST);
            try
            {
              var resp=  client.Execute(request);
               if(resp.StatusCode == System.Net.HttpStatusCode.OK)
                {
                   var content = resp.Content;
                    JObject json = JsonConvert.DeserializeObject<JObject>(content);
                   // bool.Parse reads the token's text, so "True" and "true" both pass; a missing
                   // "result" key makes ToString throw a NullReferenceException, which the catch
                   // below absorbs.
                   if( bool.Parse(json["result"].ToString())==true)
                    {
                        // The as-cast yields null when the payload is an object or absent, which
                        // also leads to the empty-array fallback.
                        result = json["json"] as JArray;
                    }
                }
            }
            catch (Exception)
            {
               
            }
            return result == null ? new JArray() : result;
        }


        /// <summary>
        /// Unlike the other queries, this returns the whole response envelope without checking its
        /// "result" flag, so callers must inspect it themselves; a non-200 status or an exception
        /// gives an empty JObject.
        /// </summary>
        public static JObject queryPage(int? page,int? pageSize)
        {
            JObject result = null;
            var client = new RestClient(BaseConfig.apiHost);
            var request = new RestRequest("/solravia/game/queryPage", Method.POST);
            try
            {
                // A null page becomes 1 and a null size becomes 10, so queryPage(null, 25) sends
                // current=1 and size=25; on a POST, RestSharp sends these as form fields.
                request.AddParameter("current", page==null?1:page);

                request.AddParameter("size", pageSize == null ? 10:pageSize);
                var resp = client.Execute(request);
                if (resp.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var content = resp.Content;
                    result = JsonConvert.DeserializeObject<JObject>(content);
                }
            }
            catch (Exception)
            {

            }
            return result == null ? new JObject() : result;
        }
        /**
        查询全部
        */
        public static JArray queryAllSale()
        {
            JArray result = null;
            var client = new RestClient(BaseConfig.apiHost);
            var request = new RestRequest("/solravia/game/query", Method.POST);
            try
            {
                // Same endpoint as queryAll, narrowed by the extra sale=1 form field; the response
                // handling is identical.
                request.AddParameter("sale", "1");
                var resp = client.Execute(request);
                if (resp.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var content = resp.Content;
                    JObject json = JsonConvert.DeserializeObject<JObject>(content);
                    if (bool.Parse(json["result"].ToString()) == true)
                    {
                        result = json["json"] as JArray;
                    }
                }
            }
            catch (Exception)
            {

            }
            return result == null ? new JArray() : result;
        }
        /**
         获取一个软件
         */
        public static JObject getGame(String id)
        {
            var client = new RestClient(BaseConfig.apiHost);
            var request = new RestRequest("/solravia/game/getById", Method.POST);
            try
            {
                // The id goes out as a form field; a null return covers not found, a failed call
                // and a non-object payload alike, and callers cannot tell these apart.
                request.AddParameter("id", id);
                var resp = client.Execute(request);
                if (resp.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var content = resp.Content;
                    JObject json = JsonConvert.DeserializeObject<JObject>(content);
                    if (bool.Parse(json["result"].ToString()) == true)
                    {
                       JObject game= json["json"] as JObject;
                        return game;
                    }
                }
            }
            catch (Exception)
            {

            }
            return null;
        }
        /**
        保存或更新软件对象
        */
        public static JObject saveOrUpdateGame(JObject game)
        {
            var client = new RestClient(BaseConfig.apiHost);
            var request = new RestRequest("/solravia/game/saveOrUpdate", Method.POST);
            try
            {
                // Set before the body is added so the game JObject is serialized with
                // CustomJsonSerializer instead of RestSharp's default serializer.
                request.JsonSerializer = new CustomJsonSerializer();
                request.AddJsonBody(game);
                
                var resp = client.Execute(request);
                if (resp.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var content = resp.Content;
                    JObject json = JsonConvert.DeserializeObject<JObject>(content);
                    if (bool.Parse(json["result"].ToString()) == true)
                    {
                        // Returns the payload sent back by the server, not the object passed in;
                        // null signals any failure.
                        JObject data = json["json"] as JObject;
                        return data;
                    }
                }
            }
            catch (Exception)
            {
                
            }
            return null;
        }

        /**
        根据ID删除
        */
        public static bool deleteGame(String id)
        {
            var client = new RestClient(BaseConfig.apiHost);
            // Here the id is appended to the URL path rather than sent as a form field, so it
            // lands in the route exactly as given.
            var request = new RestRequest("/solravia/game/deleteById/"+id, Method.POST);
            try
            {
               
                var resp = client.Execute(request);
                if (resp.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var content = resp.Content;
                    JObject json = JsonConvert.DeserializeObject<JObject>(content);
                    if (bool.Parse(json["result"].ToString()) == true)
                    {
                       // Only a 200 status with result true counts as deleted; every other outcome
                       // falls through to false.
                       return true;
                    }
                }
            }
            catch (Exception)
            {

            }
            return false;
        }
        public static JObject addGameDetailImage(string gameId,string imgPath,int order)
        {
            var client = new RestClient(BaseConfig.apiHost);
            var request = new RestRequest("/solravia/game/addGameDetailImage", Method.POST);
            try
            {
                // Sends the game id, image path and display order as form fields, with the int
                // order sent as text; returns the payload object, or null on any failure.
                request.AddParameter("gameId", gameId);
                request.AddParameter("path", imgPath);
                request.AddParameter("order", order);
                var resp = client.Execute(request);
                if (resp.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var content = resp.Content;
                    JObject json = JsonConvert.DeserializeObject<JObject>(content);
                    if (bool.Parse(json["result"].ToString()) == true)
                    {
                        return json["json"] as JObject;
                    }
                }
            }
            catch (Exception)
            {

            }
            return null;
        }
        public static bool deleteGameDetailImageById(string id)
        {
            var client = new RestClient(BaseConfig.apiHost);
            var request = new RestRequest("/solravia/game/deleteGameDetailImageById", Method.POST);
            try
            {
                // Removes one detail image by the image's own id, not the game id; the result is
                // true only when the server confirms with result true.
                request.AddParameter("id", id);
                var resp = client.Execute(request);
                if (resp.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var content = resp.Content;
                    JObject json = JsonConvert.DeserializeObject<JObject>(content);
                    if (bool.Parse(json["result"].ToString()) == true)
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {

            }
            return false;
        }
        
        
    }   
}
