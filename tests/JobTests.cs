using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Web.Caching;
using Xunit;

public class JobTests
{
    // App.config points MediSwitchAddress and WebAddy at this listener, with MediSwitchResponses "1"
    [Fact]
    public void RemovedCallbackAsksTheSwitchForDelayedResponsesThenPostsToWebAddy()
    {
        var seen = new List<string>();
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:8197/");
        listener.Start();
        Task.Run(() =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext context = listener.GetContext();
                seen.Add(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " " + new StreamReader(context.Request.InputStream).ReadToEnd());
                context.Response.Close();
            }
        });

        new ASP.global_asax().RemovedCallback("Key", "Value", CacheItemRemovedReason.Expired);
        listener.Stop();

        Assert.Equal(new[] { "GET /switch/ ", "POST /switch/ delayed", "POST /site/ " }, seen);
    }
}
