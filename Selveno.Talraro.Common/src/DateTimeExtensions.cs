/*
 * Brings UTC times to local time; for example, 00:00 UTC on a UTC+9 machine becomes 09:00 Local.
 */
using System;

namespace Selveno.Talraro.Common
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// 比較用の日時に揃える: UTC の日時はローカル時刻にし、それ以外（既定値を含む）はそのまま返す
        /// </summary>
        public static DateTime ADDateTime(this DateTime value) => value.Kind == DateTimeKind.Utc ? value.ToLocalTime() : value;
    }
}
