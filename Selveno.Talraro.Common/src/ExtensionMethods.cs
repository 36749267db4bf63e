/*
 * String and Guid helpers that turn failed parses into defaults: ToInt gives 0 for "12a", and
 * ToGuid gives Guid.Empty.
 */
using System;

namespace Selveno.Talraro.Common
{
    public static class ExtensionMethods
    {
        public static bool IsNullOrEmpty(this string value) => string.IsNullOrEmpty(value);

        /// <summary>数値に変換（できない時は0）</summary>
        public static int ToInt(this string value) => int.TryParse(value, out var i) ? i : 0;

        /// <summary>Guid に変換（できない時は Guid.Empty）</summary>
        public static Guid ToGuid(this string value) => Guid.TryParse(value, out var g) ? g : Guid.Empty;

        /// <summary>
        /// Tells a real empty Guid from a failed parse, which ToGuid cannot, since both give
        /// Guid.Empty.
        /// </summary>
        public static bool IsGuid(this string value) => Guid.TryParse(value, out _);

        /// <summary>大文字の Guid 文字列</summary>
        public static string ToStringU(this Guid value) => value.ToString().ToUpper();
    }
}
