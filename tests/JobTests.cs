using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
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

        // In a domain of its own: the item put back starts ASP.NET's runtime, whose configuration
        // hides App.config from the tests that follow
        AppDomain job = AppDomain.CreateDomain("job", null, AppDomain.CurrentDomain.SetupInformation);
        job.DoCallBack(RunJob);
        listener.Stop();

        Assert.Equal(new[] { "GET /switch/ ", "POST /switch/ delayed", "POST /site/ " }, seen);
        // The item is back, so the job runs again after 60 minutes
        Assert.Equal(true, job.GetData("itemBack"));
    }

    static void RunJob()
    {
        new ASP.global_asax().RemovedCallback("Key", "Value", CacheItemRemovedReason.Expired);
        // It is put back on another thread
        for (int i = 0; i < 50 && HttpRuntime.Cache["Key"] == null; i++)
            Thread.Sleep(100);
        AppDomain.CurrentDomain.SetData("itemBack", HttpRuntime.Cache["Key"] != null);
    }
}
