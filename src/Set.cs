using System;

namespace RemoteView;

public static class Set
{
    public static int refreshratet = 5000;
    public static String b64image = "";
    public static int IRPM, IHP, INM;
    public static String FAVICON = "<head><link rel=\"icon\" href=\"data:,\"></head>";
    public static String INDEX = "<body><a href=\"/live.jpg\">Live</a> <a href=\"/gauge\">Gauge</a></body></html>";
    public static String GAUGES = "<html><body>RPM <Set.IRPM><br>HP <Set.IHP><br>Nm <Set.INM>" +
        "<script>setTimeout(\"location.reload()\", <REFRESHRATE> * 1000)</script></body></html>";
}
