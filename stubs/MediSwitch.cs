// Stand-in for the client of the MediSwitch claims switch, which can't be had here. It talks plain
// HTTP to the address in the setting MediSwitchAddress: whether it answers, and a request for the
// delayed responses. Nothing else of the switch is there.
using System.Configuration;
using System.Net;

public class MediSwitch
{
    private readonly string address = ConfigurationManager.AppSettings["MediSwitchAddress"];

    /// <summary>
    /// Whether the switch answers an HTTP request.
    /// </summary>
    public bool isOnline()
    {
        try
        {
            using (WebClient client = new WebClient())
                client.DownloadString(address);
            return true;
        }
        catch (WebException ex)
        {
            return ex.Response != null;
        }
    }

    /// <summary>
    /// Asks the switch for the delayed responses.
    /// </summary>
    public void ProcessDelayed()
    {
        using (WebClient client = new WebClient())
            client.UploadString(address, "delayed");
    }
}
