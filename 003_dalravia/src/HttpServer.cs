/*
 * Downloads a URL to a local file synchronously and hands back the file path, or null after
 * repeated failure. A file already present at the path counts as done and skips the network. On
 * any error the partial file is deleted, everything opened is closed, and the method calls itself
 * again. A static counter shared by all calls limits this to three attempts and is reset on
 * success or on giving up.
 */
using System;
using System.Net;
using System.IO;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Threading;

namespace dalravia
{
    public  class HttpServer
    {
       /// <summary>
       /// Counts failed attempts in the current retry chain; because it is static, concurrent
       /// downloads share it.
       /// </summary>
       private static int syncDownloadRetryCount = 0;
        public static string SyncDownload(String url, String path)
        {
            HttpWebRequest httpWebRequest = null;
            HttpWebResponse httpWebResponse = null;
            Stream stream = null;
            Stream stream2 = null;
            try
            {
                FileInfo fi = new FileInfo(path);
                var directory = fi.Directory;
                // The parent folder is created first so the FileStream below can open the path.
                if (!directory.Exists) {
                    directory.Create();
                }
                // An existing file is returned without any check of its size or contents.
                if(fi.Exists) {
                    return path;
                }
                string fileName = path;
                httpWebRequest = WebRequest.Create(url) as HttpWebRequest;
                // Ten-second timeout for getting the response.
                httpWebRequest.Timeout = 10000;
                httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse;
                Debug.WriteLine("file-lenght:" + httpWebResponse.ContentLength);
                stream = httpWebResponse.GetResponseStream();
                stream2 = new FileStream(fileName, FileMode.Create);
                // Copies in 1 KB chunks until Read returns 0 at the end of the stream.
                byte[] array = new byte[1024];

                int num2 = stream.Read(array, 0, array.Length);

                while (num2 > 0)
                {
                    stream2.Write(array, 0, num2);
                    num2 = stream.Read(array, 0, array.Length);
                }
            }
            catch (Exception)
            {
                // The partial file is closed before it is deleted, because deleting it while the
                // write stream is still open would fail.
                if (stream2 != null)
                {
                    try
                    {
                        stream2.Close();
                    }
                    catch (Exception) { }
                    try
                    {
                        File.Delete(path);
                    }
                    catch (Exception) { }
                }
                if (stream != null)
                {
                    try
                    {
                        stream.Close();
                    }
                    catch (Exception) { }
                }
                if (httpWebResponse != null)
                {
                    try
                    {
                        httpWebResponse.Close();
                    }
                    catch (Exception)
                    {
                        // An error while closing the response is rethrown from here, which leaves
                        // the method without a retry and without resetting the counter.
                        throw;
                    }
                }
                if (httpWebRequest != null)
                {
                    try
                    {
                        httpWebRequest.Abort();
                    }
                    catch (Exception) { }
                }
                // Example: the first failure makes the counter 1 and retries, the second makes it
                // 2 and retries, and the third makes it 3, resets it and returns null.
                syncDownloadRetryCount++;
                if (syncDownloadRetryCount < 3) {
                   return SyncDownload(url, path);
                }
                syncDownloadRetryCount = 0;
                return null;
            }

            if (stream2 != null)
            {
                try
                {
                    stream2.Close();
                }
                catch (Exception) { }
            }
            if (stream != null)
            {
                try
                {
                    stream.Close();
                }
                catch (Exception) { }
            }
            if (httpWebResponse != null)
            {
                try
                {
                    httpWebResponse.Close();
                }
                catch (Exception)
                {
                    throw;
                }
            }
            if (httpWebRequest != null)
            {
                try
                {
                    httpWebRequest.Abort();
                }
                catch (Exception) {
                }
            }
            // Success resets the counter, so a later download starts again with three attempts.
            syncDownloadRetryCount = 0;
            return path;
        }
    }
}
