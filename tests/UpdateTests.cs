/*
 * Checks the update check against a local HTTP listener that answers one request with a version
 * string. At start the control panel compares that version and offers an upgrade when it is newer.
 * BoolUpdata returns false for an equal version and, within two seconds, for an address that does
 * not answer.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Threading;
using MyProject;
using Xunit;

public class UpdateTests : Scene
{
    /// <summary>Serves the given latest version at the update address (App.config) for one request.</summary>
    private static HttpListener Serve(string version)
    {
        HttpListener listener = new HttpListener();
        // The prefix is UpdateUrl from App.config, so the program under test asks the same
        // address.
        listener.Prefixes.Add(System.Configuration.ConfigurationManager.AppSettings["UpdateUrl"]);
        listener.Start();
        // The thread serves a single request and swallows errors, as when the listener is disposed
        // before any request arrives.
        new Thread(() =>
        {
            try
            {
                HttpListenerContext context = listener.GetContext();
                byte[] body = Encoding.UTF8.GetBytes(version);
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
            catch (Exception) { }
        }) { IsBackground = true }.Start();
        return listener;
    }

    [Fact]
    public void StartOffersANewerVersionFromTheSetAddress()
    {
        using (Serve("9.9.9"))
        {
            // "确定" answers the trial notice and "取消" declines the upgrade offer, whose text is
            // checked as Messages[1].
            Ui.Answer(() => PublicVar.Frm_main = new KnowledgeContest.MainForm(), Ui.Press("确定"), Ui.Press("取消"));
        }
        Assert.StartsWith("http://127.0.0.1:", MyModule.UpdateUrl);
        Assert.Equal("发现新版本9.9.9，是否升级？", Ui.Messages[1]);
        using (Serve("1.0.0"))
        {
            Assert.False(new MyModule().BoolUpdata());
        }
    }

    [Fact]
    public void AnAddressThatDoesNotAnswerMeansNoUpdateWithoutDelay()
    {
        // An address that does not answer; the check must return false in under two seconds.
        MyModule.UpdateUrl = "http://127.0.0.1:9/update/";
        MyModule.SoftVersion = "1.0.0";
        Stopwatch watch = Stopwatch.StartNew();
        Assert.False(new MyModule().BoolUpdata());
        Assert.True(watch.ElapsedMilliseconds < 2000);
    }
}
