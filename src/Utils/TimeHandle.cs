/*
 * A lazily created singleton that reads the current UTC Unix time in whole seconds and turns such
 * a value back into the device's local time.
 */
using System;

public class TimeHandle
{
    private static TimeHandle instance;

    public static TimeHandle Instance
    {
        get
        {
            if (instance == null) instance = new TimeHandle();
            return instance;
        }
    }

    /// <summary>
    /// 当前时间戳（1970年起的秒数，UTC）
    /// </summary>
    public long GetTimestamp()
    {
        return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    /// <summary>
    /// 时间戳转本地时间
    /// </summary>
    public DateTime GetDateTimeByTimestamp(long timestamp)
    {
        return DateTimeOffset.FromUnixTimeSeconds(timestamp).LocalDateTime;
    }
}
