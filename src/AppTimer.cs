using System;

public static class AppTimer
{
    // Unix time in milliseconds.
    public static long CurTimeStampMsSecond
    {
        get { return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); }
    }
}
