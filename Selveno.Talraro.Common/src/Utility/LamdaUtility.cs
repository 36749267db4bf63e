/*
 * Builds a boolean expression tree from a list of conditions, so a filter can be put together at
 * run time, for example to pass to a LINQ Where. Callers add conditions with AddQuery; each one
 * names a comparison kind, a dotted member path and a keyword, and the list stays until
 * ClearQuery. GetPredicate turns each condition into an Expression over a supplied parameter
 * through GetExpressionOperator, then joins them all with AndAlso or OrElse according to AndOr.
 * LamdaUtility<T> supplies the parameter and wraps the result in Expression<Func<T, bool>>.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Selveno.Talraro.Common.Utility
{
    /// <summary>
    /// Depends on System.Core.dll
    /// </summary>
    public class LamdaUtility
    {
        #region constructor
        /// <summary>
        /// DynamicLambda
        /// </summary>
        public LamdaUtility()
        { }
        #endregion

        /// <summary>
        /// LambdaExpression条件取得方式
        /// </summary>
        public enum QueryType
        {
            /// <summary>主键项与关键字Equal===</summary>
            Equal = 0,
            /// <summary>主键项与关键字NotEquals!=</summary>
            NotEqual = 1,
            /// <summary>主键项 小关键字<![CDATA[<]]></summary>
            LessThan = 2,
            /// <summary>主键项 大关键字<![CDATA[>]]></summary>
            GreaterThan = 3,
            /// <summary>主键项 小等于关键字<![CDATA[<=]]></summary>
            LessThanOrEqual = 4,
            /// <summary>主键项 大等于关键字<![CDATA[>=]]></summary>
            GreaterThanOrEqual = 5,

            /// <summary>主键项包含关键字 StringContainsIgnoreCase</summary>
            StringContainsIgnoreCase = 6,
            /// <summary>主键项从头包含关键字 StringContains</summary>
            StringContains = 7,
            /// <summary>主键项左开始匹配关键字  StringForward</summary>
            StringForward = 8,
            /// <summary>主键项右开始匹配关键字 StringBackward</summary>
            StringBackward = 9
        }

        /// <summary>
        /// AND OR
        /// </summary>
        public enum AndOrType
        {
            /// <summary>AND</summary>
            AND = 1,
            /// <summary>OR</summary>
            OR = 0
        }

        private readonly MethodInfo Contains = typeof(string).GetMethod("Contains", new Type[] { typeof(string) });
        private readonly MethodInfo ToLower = typeof(string).GetMethod("ToLower", Type.EmptyTypes);

        /// <summary>
        /// One stored condition holding the comparison kind, the member path and the value to
        /// compare with.
        /// </summary>
        private class LamdaUtilityQuery
        {
            public QueryType QueryType { get; set; }
            public string ItemName { get; set; }
            public object Keyword { get; set; }
        }

        /// <summary>
        /// Conditions are combined in the order they were added, which sets the left-to-right
        /// evaluation order under short-circuiting.
        /// </summary>
        private List<LamdaUtilityQuery> mQueryKeywod = new List<LamdaUtilityQuery>();

        /// <summary>
        /// 默认的查询方式：OR
        /// </summary>
        public AndOrType AndOr { get; set; }

        /// <summary>
        /// 添加一个查询条件
        /// </summary>
        /// <param name="type">查询方式</param>
        /// <param name="itemName">查询项目名称。<br>可进行子对象参照。但需要写子对象的子对象名称。如："Table1.ClientType"</br></param>
        /// <param name="keyword">查询关键字</param>
        public void AddQuery(QueryType type, string itemName, object keyword)
        {
            // Nothing is checked here; a bad member path or a mismatched keyword type only shows
            // up when GetPredicate builds the tree.
            mQueryKeywod.Add(new LamdaUtilityQuery()
            {
                QueryType = type,
                ItemName = itemName,
                Keyword = keyword
            });
        }

        /// <summary>
        /// 清空查询条件
        /// </summary>
        public void ClearQuery()
        {
            mQueryKeywod.Clear();
        }

        private static readonly MethodInfo _startsWith = typeof(string).GetMethod("StartsWith", new Type[] { typeof(string) });
        private static readonly MethodInfo _endsWith = typeof(string).GetMethod("EndsWith", new Type[] { typeof(string) });
        private static readonly MethodInfo _indexOf = typeof(string).GetMethod("IndexOf", new Type[] { typeof(string) });

        /// <summary>
        /// 获得Lambda表达式
        /// </summary>
        /// <param name="param">ParameterExpression</param>
        /// <returns></returns>
        public Expression GetPredicate(ParameterExpression param)
        {
            // With no conditions the result is true | true, a bitwise Or of two constant booleans,
            // so the predicate accepts every element.
            if (mQueryKeywod.Count <= 0)
            {
                return Expression.Or(Expression.Constant(true), Expression.Constant(true));
            }

            List<Expression> predList = new List<Expression>();

            // Every condition is built against the same parameter, so all of them refer to the one
            // lambda argument.
            mQueryKeywod.ForEach(q =>
            {
                predList.Add(GetExpressionOperator(q.QueryType, param, q.ItemName, q.Keyword));
            });

            ExpressionType exType = ExpressionType.OrElse;

            // AndOr defaults to OR because OR is the enum's zero value; any value other than AND
            // yields OrElse.
            switch (AndOr)
            {
                case AndOrType.AND:
                    exType = ExpressionType.AndAlso;
                    break;
                default:
                    exType = ExpressionType.OrElse;
                    break;
            }

            // Left fold: conditions A, B, C under AND become ((A && B) && C), and a single
            // condition is returned unchanged.
            return predList.Aggregate((l, r) => Expression.MakeBinary(exType, l, r));
        }

        /// <summary>
        /// 获得于方式Lambda表达对应的Lambda桔子
        /// </summary>
        /// <param name="type">LambdaExpressionで比較を行う演算子(オペレーター)の種類</param>
        /// <param name="param">参数的Parameter</param>
        /// <param name="itemName">参数名</param>
        /// <param name="keyword">参数值</param>
        /// <returns>对应的Expression桔子</returns>
        private Expression GetExpressionOperator(QueryType type, ParameterExpression param, string itemName, object keyword)
        {
            Expression exp = null;

            // Walks the dotted path one member at a time from the parameter, e.g.
            // "Table1.ClientType" becomes p.Table1.ClientType; an unknown name makes
            // PropertyOrField throw ArgumentException.
            MemberExpression member = (MemberExpression)itemName.Split('.').Aggregate((Expression)param, Expression.PropertyOrField);

            switch (type)
            {
                case QueryType.Equal:
                    {
                        Expression con = null;
                        if (keyword != null)
                        {
                            // Switches on the keyword's runtime type name; only String, Int32,
                            // Int64 and DateTime keywords produce a constant, and any other type
                            // leaves con null, which Expression.Equal rejects.
                            switch (keyword.GetType().Name)
                            {
                                case "String":
                                    con = Expression.Constant(keyword);
                                    break;
                                case "Int32":
                                    // An Int32 keyword is used as is when the member is int;
                                    // otherwise it is converted to the member's underlying type
                                    // and typed as the member, e.g. 5 against an int? member
                                    // becomes Constant(5, int?), and against a long member
                                    // Constant(5L, long).
                                    if (member.Type == keyword.GetType())
                                    {
                                        int outnum;
                                        int.TryParse(keyword.ToString(), out outnum);
                                        con = Expression.Constant(outnum);
                                    }
                                    else
                                    {
                                        int outnum;
                                        int.TryParse(keyword.ToString(), out outnum);
                                        con = Expression.Constant(Convert.ChangeType(outnum, Nullable.GetUnderlyingType(member.Type) ?? member.Type), member.Type);
                                    }
                                    break;
                                case "Int64":
                                    {
                                        Int64 outInt64;
                                        Int64.TryParse(keyword.ToString(), out outInt64);
                                        // Int64 and DateTime constants keep the keyword's own
                                        // type, so the member must have exactly that type for
                                        // Equal to build.
                                        con = Expression.Constant(outInt64);
                                    }
                                    break;
                                case "DateTime":
                                    {
                                        DateTime dt = (DateTime)keyword;
                                        con = Expression.Constant(dt);
                                    }
                                    break;
                            }
                            exp = Expression.Equal(member, con);
                        }
                        else
                        {
                            // A null keyword compares the member with a null constant whose type
                            // is object.
                            exp = Expression.Equal(member, Expression.Constant(null));
                        }
                    }
                    break;
                case QueryType.NotEqual:
                    // These comparisons use a constant of the keyword's runtime type, which must
                    // equal the member's type and define the operator: an int keyword against an
                    // int member builds, but against a long member Expression throws
                    // InvalidOperationException.
                    exp = Expression.NotEqual(member, Expression.Constant(keyword));
                    break;
                case QueryType.GreaterThan:
                    exp = Expression.GreaterThan(member, Expression.Constant(keyword));
                    break;
                case QueryType.GreaterThanOrEqual:
                    exp = Expression.GreaterThanOrEqual(member, Expression.Constant(keyword));
                    break;
                case QueryType.LessThan:
                    exp = Expression.LessThan(member, Expression.Constant(keyword));
                    break;
                case QueryType.LessThanOrEqual:
                    exp = Expression.LessThanOrEqual(member, Expression.Constant(keyword));
                    break;
                case QueryType.StringContainsIgnoreCase:
                    {
                        // Both the member and the keyword are lower-cased before Contains, so a
                        // member "Abc" matches the keyword "bC".
                        ConstantExpression constant = Expression.Constant(keyword, typeof(string));
                        exp = Expression.Call(Expression.Call(member, ToLower), Contains, Expression.Call(constant, ToLower));
                        // The null test sits on the left of AndAlso, so the string methods are
                        // never called on a null member; a null member simply fails the condition.
                        exp = Expression.AndAlso(Expression.NotEqual(member, Expression.Constant(null)), exp);
                    }
                    break;
                case QueryType.StringContains:
                    {
                        ConstantExpression constant = Expression.Constant(keyword, typeof(string));
                        exp = Expression.Call(member, Contains, constant);
                        exp = Expression.AndAlso(Expression.NotEqual(member, Expression.Constant(null)), exp);
                    }
                    break;
                case QueryType.StringForward:
                    {
                        ConstantExpression constant = Expression.Constant(keyword, typeof(string));
                        // StartsWith and EndsWith use their one-argument overloads, which compare
                        // using the current culture.
                        exp = Expression.Call(member, _startsWith, constant);
                        exp = Expression.AndAlso(Expression.NotEqual(member, Expression.Constant(null)), exp);
                    }
                    break;
                case QueryType.StringBackward:
                    {
                        ConstantExpression constant = Expression.Constant(keyword, typeof(string));
                        exp = Expression.Call(member, _endsWith, constant);
                        exp = Expression.AndAlso(Expression.NotEqual(member, Expression.Constant(null)), exp);
                    }
                    break;
            }

            return exp;
        }
    }

    /// <summary>
    /// Lambda
    /// </summary>
    /// <typeparam name="T">type</typeparam>
    public class LamdaUtility<T>
    {
        /// <summary>
        /// predicate
        /// </summary>
        /// <param name="lmd"></param>
        /// <returns></returns>
        public static Expression<Func<T, bool>> GetPredicate(LamdaUtility lmd)
        {
            // The parameter is named p and typed T, so every member path added to lmd must exist
            // on T.
            ParameterExpression param = Expression.Parameter(typeof(T), "p");
            // The body comes from the instance's conditions at call time, so calling again after
            // AddQuery or ClearQuery gives a different predicate.
            return Expression.Lambda<Func<T, bool>>(lmd.GetPredicate(param), param);
        }
    }
}
