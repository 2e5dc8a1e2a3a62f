/*
 * Web host settings built on BaseClass. By default they use http on port 8000 with Url "+", serve
 * index.html from the web folder and name the SignalR hub.
 */
namespace galdalio.sw.model.system.net
{
    public class WebApi: BaseClass
    {
        public string Protocol { get; set; } = "http";
        public string Url { get; set; } = "+";
        public int Port { get; set; } = 8000;

        public string StaticFilesPath { get; set; } = "web";
        public string StaticFilesDefaultFileNames { get; set; } = "index.html";

        public string SignalRHubName { get; set; } = "galdalio";

        public WebApi()
        {

        }
    }
}
