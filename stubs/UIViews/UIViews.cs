// Stand-in for the native web-view plug-in: it keeps the URL it was asked to show.
public static class UIViews
{
    public static string shownUrl;

    public static void showWebView(string url)
    {
        shownUrl = url;
    }
}
