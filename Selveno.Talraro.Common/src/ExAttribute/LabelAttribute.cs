/*
 * Attaches a display label or number to enum members and properties and reads them back. For
 * enums, the member is found by name through reflection. For properties, the member is taken from
 * a lambda expression.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Selveno.Talraro.Common.ExAttribute
{
    /// <summary>
    /// 列挙子・プロパティに付ける表示名（文字列）または番号
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class LabelAttribute : Attribute
    {
        public string Label { get; }
        public int Number { get; }

        public LabelAttribute(string label) { Label = label; }
        /// <summary>
        /// The number also becomes the label, so GetLabel on a value tagged [Label(3)] returns "3".
        /// The string constructor leaves Number at 0.
        /// </summary>
        public LabelAttribute(int number) { Number = number; Label = number.ToString(); }

        /// <summary>
        /// ToString gives the member name, which finds the field. An undefined or combined value
        /// gives a number or a comma list, so no field matches and the result is null; the callers
        /// then return "" or 0.
        /// </summary>
        private static LabelAttribute Get(Enum value) =>
            value.GetType().GetField(value.ToString())?.GetCustomAttribute<LabelAttribute>();

        /// <summary>列挙子の表示名（無い時は空文字）</summary>
        public static string GetLabel(Enum value) => Get(value)?.Label ?? string.Empty;

        /// <summary>列挙子の番号（無い時は0）</summary>
        public static int GetNumber(Enum value) => Get(value)?.Number ?? 0;
    }

    /// <summary>
    /// プロパティの LabelAttribute を読む基底クラス
    /// </summary>
    public class CustomLabel
    {
        protected string GetAttrLabel<T>(Expression<Func<T>> propertyExpr)
        {
            // Expects a lambda such as () => SomeProperty. Any other body fails this cast with an
            // InvalidCastException.
            var member = ((MemberExpression)propertyExpr.Body).Member;
            return member.GetCustomAttribute<LabelAttribute>()?.Label ?? string.Empty;
        }
    }
}
