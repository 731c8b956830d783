// Stand-in for the ad service, which is not rebuilt: it shows no ad.
public class GoogleMobileAdsDemoScript : Singleton<GoogleMobileAdsDemoScript>
{
    public void ShowFull() => Console.WriteLine("A full-screen ad would show here.");
}
