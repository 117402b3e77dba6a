/*
 * Wraps an HTML fragment in a complete UTF-8 page. The page head carries shared styles and three
 * JavaScript functions that shrink oversized images, videos and audio elements to fit the body
 * width. The body text is inserted unchanged, with null treated as empty. The scripts only define
 * functions; resizeAll, which runs all three, has to be called by the page or its host after
 * layout before any resizing takes place.
 */
using System.Text;

namespace dalravia
{
    public   class HtmlUtils
    {
        public static string getHtml(string bodyContent)
        {
            // Null becomes an empty string, so the result is still a complete page with an empty
            // body.
            bodyContent = bodyContent == null ? "" : bodyContent;
            StringBuilder sb = new StringBuilder("");
            sb.Append("<!DOCTYPE html><html lang = \"en\" ><head> ");
            sb.Append("<meta charset = \"UTF-8\" />");
            // Images align to the middle of the text line, paragraphs lose their default margin,
            // and the body font is set for the whole page.
            sb.Append("<style type=\"text/css\">img {vertical-align: middle;} body{font-family: \"Microsoft YaHei\";} p{margin: 0px;}</style>");
          
            // Images inside an .img-wrap element never grow beyond their wrapper's width.
            sb.Append("<style type=\"text/css\">.img-wrap {display: inline-block;} .img-wrap img{max-width: 100%;vertical-align: middle;}</style>");
            // For each img, the first measured size is saved in ow and oh attributes, so later
            // calls work from that size and not from one already shrunk. If the element's left
            // offset plus its width passes the body width, the width becomes the space left and
            // the height keeps the ratio. Example: body 800, left 100, size 1000x500 gives
            // 700x350.
            sb.Append("<script>function resizeImg(){var b=document.getElementsByTagName('body')[0]; var bw=b.innerWidth?b.innerWidth:b.clientWidth;"+
                "\tvar bh=b.innerHeight?b.innerHeight:b.clientHeight;var imgs=document.getElementsByTagName(\"img\"); \tfor(var i=0;i<imgs.length;i++)"+
                "{ \t   var ow=imgs[i].offsetWidth; \t   var oh=imgs[i].offsetHeight; \t   var ol=imgs[i].offsetLeft; \t   var sourceW=0; \t   var sourceH=0; \t"+
                "   \t   if(!imgs[i].getAttribute(\"ow\")) \t   { \t\t   sourceW=ow; \t\t   sourceH=oh; \t\t   imgs[i].setAttribute(\"ow\",ow); \t"+
                "\t   imgs[i].setAttribute(\"oh\",oh); \t   }else \t   { \t\t   sourceW=parseInt(imgs[i].getAttribute(\"ow\")); \t\t"+
                "   sourceH=parseInt(imgs[i].getAttribute(\"oh\")); \t   } \t   \t   if(ow<sourceW) \t   { \t\t\tow=sourceW; \t\t\toh=sourceH; \t   } \t"+
                "   \t   if(ol+ow>bw) \t   { \t\t\tvar nw=bw-ol; \t\t\tvar nh=parseInt(1.0*nw*oh/ow); \t\t\timgs[i].style.width=nw+\"px\"; \t\t\t"+
                "imgs[i].style.height=nh+\"px\"; \t   } \t} } </script>");

            // Same algorithm as resizeImg, applied to video elements.
            sb.Append("<script>function resizeVideo(){var b=document.getElementsByTagName('body')[0]; var bw=b.innerWidth?b.innerWidth:b.clientWidth;" +
               "\tvar bh=b.innerHeight?b.innerHeight:b.clientHeight;var imgs=document.getElementsByTagName(\"video\"); \tfor(var i=0;i<imgs.length;i++)" +
               "{ \t   var ow=imgs[i].offsetWidth; \t   var oh=imgs[i].offsetHeight; \t   var ol=imgs[i].offsetLeft; \t   var sourceW=0; \t   var sourceH=0; \t" +
               "   \t   if(!imgs[i].getAttribute(\"ow\")) \t   { \t\t   sourceW=ow; \t\t   sourceH=oh; \t\t   imgs[i].setAttribute(\"ow\",ow); \t" +
               "\t   imgs[i].setAttribute(\"oh\",oh); \t   }else \t   { \t\t   sourceW=parseInt(imgs[i].getAttribute(\"ow\")); \t\t" +
               "   sourceH=parseInt(imgs[i].getAttribute(\"oh\")); \t   } \t   \t   if(ow<sourceW) \t   { \t\t\tow=sourceW; \t\t\toh=sourceH; \t   } \t" +
               "   \t   if(ol+ow>bw) \t   { \t\t\tvar nw=bw-ol; \t\t\tvar nh=parseInt(1.0*nw*oh/ow); \t\t\timgs[i].style.width=nw+\"px\"; \t\t\t" +
               "imgs[i].style.height=nh+\"px\"; \t   } \t} } </script>");

            // Same algorithm again, applied to audio elements.
            sb.Append("<script>function resizeAudio(){var b=document.getElementsByTagName('body')[0]; var bw=b.innerWidth?b.innerWidth:b.clientWidth;" +
               "\tvar bh=b.innerHeight?b.innerHeight:b.clientHeight;var imgs=document.getElementsByTagName(\"audio\"); \tfor(var i=0;i<imgs.length;i++)" +
               "{ \t   var ow=imgs[i].offsetWidth; \t   var oh=imgs[i].offsetHeight; \t   var ol=imgs[i].offsetLeft; \t   var sourceW=0; \t   var sourceH=0; \t" +
               "   \t   if(!imgs[i].getAttribute(\"ow\")) \t   { \t\t   sourceW=ow; \t\t   sourceH=oh; \t\t   imgs[i].setAttribute(\"ow\",ow); \t" +
               "\t   imgs[i].setAttribute(\"oh\",oh); \t   }else \t   { \t\t   sourceW=parseInt(imgs[i].getAttribute(\"ow\")); \t\t" +
               "   sourceH=parseInt(imgs[i].getAttribute(\"oh\")); \t   } \t   \t   if(ow<sourceW) \t   { \t\t\tow=sourceW; \t\t\toh=sourceH; \t   } \t" +
               "   \t   if(ol+ow>bw) \t   { \t\t\tvar nw=bw-ol; \t\t\tvar nh=parseInt(1.0*nw*oh/ow); \t\t\timgs[i].style.width=nw+\"px\"; \t\t\t" +
               "imgs[i].style.height=nh+\"px\"; \t   } \t} } </script>");
            // Entry point that runs the three resizers in turn; nothing in the generated head
            // calls it.
            sb.Append("<script>function resizeAll(){resizeImg();resizeVideo();resizeAudio();}</script>");
            sb.Append("</head><body>");
            // bodyContent is inserted raw, so its markup and scripts become part of the page as
            // written.
            sb.Append(bodyContent);
            sb.Append("</body></html>");
            return sb.ToString();
        }

    }
}
