// Stand-in for Telerik Reporting (a plain text renderer, not the real one): FunctionAttribute and a small evaluator for the report expressions the project writes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Telerik.Reporting.Expressions
{
    /// <summary>
    /// Marks a public static method as a function that expressions may call by its name
    /// (or Namespace + "." + name).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class FunctionAttribute : Attribute
    {
        /// <summary>
        /// In this stub, only Name and Namespace are read, when SearchUserFunction matches a call.
        /// Category, Description and IsVisible are stored but unused. In Telerik Reporting, they
        /// describe the function in the designer's expression editor, or hide it there.
        /// </summary>
        public string Name { get; set; }
        public string Category { get; set; }
        public string Namespace { get; set; }
        public string Description { get; set; }
        public bool IsVisible { get; set; } = true;
    }

    /// <summary>
    /// What an expression can see: the report's parameters and the current data object
    /// (Fields, ReportItem.DataObject).
    /// </summary>
    public class EvaluationScope
    {
        public EvaluationScope(ReportParameterCollection pParameters, object pDataObject)
        {
            Parameters = pParameters;
            DataObject = pDataObject;
        }

        public ReportParameterCollection Parameters { get; }
        public object DataObject { get; }
        public int PageNumber { get; set; } = 1;
        public int PageCount { get; set; } = 1;
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;

        public EvaluationScope WithDataObject(object pDataObject)
        {
            return new EvaluationScope(Parameters, pDataObject) { PageNumber = PageNumber, PageCount = PageCount, Culture = Culture };
        }
    }

    /// <summary>
    /// Evaluates the expression after "=" in an item value: Fields.A.B (members of the data
    /// object, read by reflection), Parameters.X.Value, ReportItem.DataObject.A, literals
    /// ('text', "text", 12, 1.5, True, False, Null), + (joins text when either side is text,
    /// else adds), - * / %, comparisons (= &lt;&gt; &lt; &gt; &lt;= &gt;=), And, Or, Not,
    /// PageNumber, PageCount, and the functions Format, Now, Today, IsNull, IIf, CStr, CInt,
    /// CDbl, CDec, Len, Trim, methods marked [Function], and public static methods called by
    /// their full name (Namespace.Class.Method(...)). Anything unknown or failing is null,
    /// which prints as empty text.
    /// </summary>
    public class ExpressionEvaluator
    {
        readonly List<string> mTokens;
        readonly EvaluationScope mScope;
        int mPosition;

        ExpressionEvaluator(List<string> pTokens, EvaluationScope pScope)
        {
            mTokens = pTokens;
            mScope = pScope;
        }

        /// <summary>
        /// A value that starts with "=" is evaluated; any other value is the literal text itself.
        /// </summary>
        public static object EvaluateValue(string pValue, EvaluationScope pScope)
        {
            if (pValue == null)
            {
                return null;
            }
            string vTrimmed = pValue.TrimStart();
            return vTrimmed.StartsWith("=", StringComparison.Ordinal) ? Evaluate(vTrimmed.Substring(1), pScope) : pValue;
        }

        /// <summary>
        /// Evaluates an expression (without the leading "="); null when it is unknown or fails.
        /// </summary>
        public static object Evaluate(string pExpression, EvaluationScope pScope)
        {
            // Any tokenizing, parsing or evaluation error, and any tokens left unread after a
            // complete expression, give null here, which prints as empty text. Telerik Reporting
            // instead reports a processing error in the rendered item.
            try
            {
                var vEvaluator = new ExpressionEvaluator(Tokenize(pExpression), pScope);
                object vResult = vEvaluator.ParseOr();
                return vEvaluator.mPosition == vEvaluator.mTokens.Count ? vResult : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The text of a value: empty for null, else pFormat (such as "{0:n2}") applied when given.
        /// </summary>
        public static string FormatValue(object pValue, string pFormat, CultureInfo pCulture)
        {
            if (pValue == null)
            {
                return "";
            }
            if (!string.IsNullOrEmpty(pFormat))
            {
                try
                {
                    return string.Format(pCulture, pFormat, pValue);
                }
                catch (FormatException)
                {
                    // A format that does not fit the value falls through to the plain text.
                }
            }
            return Convert.ToString(pValue, pCulture);
        }

        static List<string> Tokenize(string pText)
        {
            var vTokens = new List<string>();
            int i = 0;
            while (i < pText.Length)
            {
                char c = pText[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '\'' || c == '"')
                {
                    var vBuilder = new StringBuilder("'");
                    i++;
                    while (i < pText.Length)
                    {
                        if (pText[i] == c && i + 1 < pText.Length && pText[i + 1] == c)
                        {
                            vBuilder.Append(c);
                            i += 2;
                        }
                        else if (pText[i] == c)
                        {
                            break;
                        }
                        else
                        {
                            vBuilder.Append(pText[i++]);
                        }
                    }
                    if (i >= pText.Length)
                    {
                        throw new FormatException("unterminated text");
                    }
                    i++;
                    vTokens.Add(vBuilder.ToString());
                }
                else if (char.IsDigit(c))
                {
                    int vStart = i;
                    while (i < pText.Length && (char.IsDigit(pText[i]) || pText[i] == '.'))
                    {
                        i++;
                    }
                    vTokens.Add("#" + pText.Substring(vStart, i - vStart));
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    int vStart = i;
                    while (i < pText.Length && (char.IsLetterOrDigit(pText[i]) || pText[i] == '_'))
                    {
                        i++;
                    }
                    vTokens.Add(pText.Substring(vStart, i - vStart));
                }
                else if (c == '[')
                {
                    int vEnd = pText.IndexOf(']', i);
                    if (vEnd < 0)
                    {
                        throw new FormatException("unterminated name");
                    }
                    vTokens.Add(pText.Substring(i + 1, vEnd - i - 1));
                    i = vEnd + 1;
                }
                else if (i + 1 < pText.Length && (pText.Substring(i, 2) == "<>" || pText.Substring(i, 2) == "<=" || pText.Substring(i, 2) == ">=" || pText.Substring(i, 2) == "==" || pText.Substring(i, 2) == "!="))
                {
                    vTokens.Add(pText.Substring(i, 2));
                    i += 2;
                }
                else if ("+-*/%(),.=<>&".IndexOf(c) >= 0)
                {
                    vTokens.Add(c.ToString());
                    i++;
                }
                else
                {
                    throw new FormatException("unexpected character " + c);
                }
            }
            return vTokens;
        }

        string Peek()
        {
            return mPosition < mTokens.Count ? mTokens[mPosition] : null;
        }

        bool Accept(string pToken)
        {
            string vToken = Peek();
            if (vToken != null && string.Equals(vToken, pToken, StringComparison.OrdinalIgnoreCase))
            {
                mPosition++;
                return true;
            }
            return false;
        }

        void Expect(string pToken)
        {
            if (!Accept(pToken))
            {
                throw new FormatException("expected " + pToken);
            }
        }

        object ParseOr()
        {
            object vLeft = ParseAnd();
            while (Accept("Or"))
            {
                object vRight = ParseAnd();
                vLeft = IsTrue(vLeft) || IsTrue(vRight);
            }
            return vLeft;
        }

        object ParseAnd()
        {
            object vLeft = ParseNot();
            while (Accept("And"))
            {
                object vRight = ParseNot();
                vLeft = IsTrue(vLeft) && IsTrue(vRight);
            }
            return vLeft;
        }

        object ParseNot()
        {
            if (Accept("Not"))
            {
                return !IsTrue(ParseNot());
            }
            return ParseComparison();
        }

        object ParseComparison()
        {
            object vLeft = ParseAdditive();
            string vOperator = Peek();
            if (vOperator == "=" || vOperator == "==" || vOperator == "<>" || vOperator == "!=" || vOperator == "<" || vOperator == ">" || vOperator == "<=" || vOperator == ">=")
            {
                mPosition++;
                object vRight = ParseAdditive();
                int vCompared = Compare(vLeft, vRight);
                switch (vOperator)
                {
                    case "<": return vCompared < 0;
                    case ">": return vCompared > 0;
                    case "<=": return vCompared <= 0;
                    case ">=": return vCompared >= 0;
                    case "<>":
                    case "!=": return vCompared != 0;
                    default: return vCompared == 0;
                }
            }
            return vLeft;
        }

        object ParseAdditive()
        {
            object vLeft = ParseMultiplicative();
            while (true)
            {
                bool vJoin = Peek() == "&";
                if (Accept("+") || Accept("&"))
                {
                    object vRight = ParseMultiplicative();
                    if (vJoin || vLeft is string || vRight is string)
                    {
                        vLeft = ToText(vLeft) + ToText(vRight);
                    }
                    else
                    {
                        vLeft = Arithmetic(vLeft, vRight, '+');
                    }
                }
                else if (Accept("-"))
                {
                    vLeft = Arithmetic(vLeft, ParseMultiplicative(), '-');
                }
                else
                {
                    return vLeft;
                }
            }
        }

        object ParseMultiplicative()
        {
            object vLeft = ParseUnary();
            while (true)
            {
                string vOperator = Peek();
                if (vOperator == "*" || vOperator == "/" || vOperator == "%")
                {
                    mPosition++;
                    vLeft = Arithmetic(vLeft, ParseUnary(), vOperator[0]);
                }
                else
                {
                    return vLeft;
                }
            }
        }

        object ParseUnary()
        {
            if (Accept("-"))
            {
                return Arithmetic(0m, ParseUnary(), '-');
            }
            return ParsePrimary();
        }

        object ParsePrimary()
        {
            string vToken = Peek();
            if (vToken == null)
            {
                throw new FormatException("unexpected end");
            }
            if (vToken == "(")
            {
                mPosition++;
                object vInner = ParseOr();
                Expect(")");
                return vInner;
            }
            if (vToken.StartsWith("'", StringComparison.Ordinal))
            {
                mPosition++;
                return vToken.Substring(1);
            }
            if (vToken.StartsWith("#", StringComparison.Ordinal))
            {
                mPosition++;
                return decimal.Parse(vToken.Substring(1), CultureInfo.InvariantCulture);
            }
            if (!(char.IsLetter(vToken[0]) || vToken[0] == '_'))
            {
                throw new FormatException("unexpected " + vToken);
            }

            var vPath = new List<string> { vToken };
            mPosition++;
            while (Peek() == "." && mPosition + 1 < mTokens.Count)
            {
                mPosition++;
                vPath.Add(mTokens[mPosition++]);
            }
            if (Peek() == "(")
            {
                mPosition++;
                var vArguments = new List<object>();
                if (!Accept(")"))
                {
                    do
                    {
                        vArguments.Add(ParseOr());
                    }
                    while (Accept(","));
                    Expect(")");
                }
                return CallFunction(vPath, vArguments);
            }
            return ResolvePath(vPath, vPath.Count);
        }

        /// <summary>
        /// The value of the first pCount names of pPath (Fields..., Parameters..., ReportItem...).
        /// </summary>
        object ResolvePath(List<string> pPath, int pCount)
        {
            string vRoot = pPath[0];
            object vValue;
            int vIndex = 1;
            switch (vRoot.ToLowerInvariant())
            {
                case "fields":
                    vValue = mScope.DataObject;
                    break;
                case "parameters":
                    if (pCount < 2 || mScope.Parameters == null)
                    {
                        return null;
                    }
                    vValue = mScope.Parameters.Find(pPath[1]);
                    vIndex = 2;
                    break;
                case "reportitem":
                    if (pCount < 2 || !string.Equals(pPath[1], "DataObject", StringComparison.OrdinalIgnoreCase))
                    {
                        return null;
                    }
                    vValue = mScope.DataObject;
                    vIndex = 2;
                    break;
                // This stub serves PageNumber and PageCount anywhere from the scope, and both are
                // 1 unless the caller sets them. Telerik Reporting allows them only in page header
                // and footer sections.
                case "pagenumber":
                    vValue = mScope.PageNumber;
                    break;
                case "pagecount":
                    vValue = mScope.PageCount;
                    break;
                case "true":
                    vValue = true;
                    break;
                case "false":
                    vValue = false;
                    break;
                default:
                    return null;
            }
            for (; vIndex < pCount && vValue != null; vIndex++)
            {
                vValue = GetMember(vValue, pPath[vIndex]);
            }
            return vIndex < pCount ? null : vValue;
        }

        /// <summary>
        /// A property or field of pObject (or a key of a dictionary or a column of a data row);
        /// null when there is none.
        /// </summary>
        public static object GetMember(object pObject, string pName)
        {
            if (pObject == null)
            {
                return null;
            }
            if (pObject is IDictionary)
            {
                var vDictionary = (IDictionary)pObject;
                return vDictionary.Contains(pName) ? vDictionary[pName] : null;
            }
            if (pObject is DataRow)
            {
                var vRow = (DataRow)pObject;
                return vRow.Table.Columns.Contains(pName) && !vRow.IsNull(pName) ? vRow[pName] : null;
            }
            PropertyDescriptor vDescriptor = TypeDescriptor.GetProperties(pObject).Find(pName, true);
            if (vDescriptor != null)
            {
                object vValue = vDescriptor.GetValue(pObject);
                return vValue is DBNull ? null : vValue;
            }
            FieldInfo vField = pObject.GetType().GetField(pName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            return vField == null ? null : vField.GetValue(pObject);
        }

        object CallFunction(List<string> pPath, List<object> pArguments)
        {
            if (pPath.Count == 1)
            {
                switch (pPath[0].ToLowerInvariant())
                {
                    // Only these built-in functions are known to this stub. Other Telerik
                    // Reporting functions, such as the aggregates Sum and Count, fall through to
                    // the [Function] search and the static-method lookup. They give null when
                    // neither finds a match.
                    case "format":
                        return pArguments.Count > 0 && pArguments[0] != null ? string.Format(mScope.Culture, ToText(pArguments[0]), pArguments.Skip(1).ToArray()) : null;
                    case "now":
                        return DateTime.Now;
                    case "today":
                        return DateTime.Today;
                    case "isnull":
                        return pArguments[0] ?? pArguments[1];
                    case "iif":
                        return IsTrue(pArguments[0]) ? pArguments[1] : pArguments[2];
                    case "cstr":
                        return ToText(pArguments[0]);
                    case "cint":
                        return pArguments[0] == null ? (object)null : Convert.ToInt32(pArguments[0], mScope.Culture);
                    case "cdbl":
                        return pArguments[0] == null ? (object)null : Convert.ToDouble(pArguments[0], mScope.Culture);
                    case "cdec":
                        return pArguments[0] == null ? (object)null : Convert.ToDecimal(pArguments[0], mScope.Culture);
                    case "len":
                        return ToText(pArguments[0]).Length;
                    case "trim":
                        return ToText(pArguments[0]).Trim();
                }
            }

            string vRoot = pPath[0].ToLowerInvariant();
            if ((vRoot == "fields" || vRoot == "parameters" || vRoot == "reportitem") && pPath.Count > 1)
            {
                object vTarget = ResolvePath(pPath, pPath.Count - 1);
                return vTarget == null ? null : Invoke(vTarget.GetType(), vTarget, pPath[pPath.Count - 1], pArguments, BindingFlags.Instance);
            }

            string vName = string.Join(".", pPath);
            MethodInfo vFunction = FindUserFunction(vName, pArguments.Count);
            if (vFunction != null)
            {
                return InvokeMethod(vFunction, null, pArguments);
            }
            if (pPath.Count > 1)
            {
                Type vType = ObjectDataSource.ResolveType(string.Join(".", pPath.Take(pPath.Count - 1)));
                if (vType != null)
                {
                    return Invoke(vType, null, pPath[pPath.Count - 1], pArguments, BindingFlags.Static);
                }
            }
            return null;
        }

        /// <summary>
        /// A loaded public static method marked [Function] whose Name (or method name), alone or
        /// after its Namespace, is pName.
        /// </summary>
        static MethodInfo FindUserFunction(string pName, int pArgumentCount)
        {
            string vKey = pName.ToLowerInvariant() + "/" + pArgumentCount;
            MethodInfo vFound;
            lock (sFunctions)
            {
                if (sFunctions.TryGetValue(vKey, out vFound))
                {
                    return vFound;
                }
            }
            vFound = SearchUserFunction(pName, pArgumentCount);
            if (vFound != null)
            {
                lock (sFunctions)
                {
                    sFunctions[vKey] = vFound;
                }
            }
            return vFound;
        }

        static readonly Dictionary<string, MethodInfo> sFunctions = new Dictionary<string, MethodInfo>();

        static MethodInfo SearchUserFunction(string pName, int pArgumentCount)
        {
            foreach (Assembly vAssembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (vAssembly.IsDynamic || vAssembly.GetName().Name.StartsWith("System", StringComparison.Ordinal) || vAssembly.GetName().Name == "mscorlib")
                {
                    continue;
                }
                Type[] vTypes;
                try
                {
                    vTypes = vAssembly.GetTypes();
                }
                catch (ReflectionTypeLoadException vError)
                {
                    vTypes = vError.Types.Where(t => t != null).ToArray();
                }
                foreach (Type vType in vTypes)
                {
                    foreach (MethodInfo vMethod in vType.GetMethods(BindingFlags.Public | BindingFlags.Static))
                    {
                        var vAttribute = (FunctionAttribute)Attribute.GetCustomAttribute(vMethod, typeof(FunctionAttribute));
                        if (vAttribute == null || vMethod.GetParameters().Length != pArgumentCount)
                        {
                            continue;
                        }
                        string vFunctionName = vAttribute.Name ?? vMethod.Name;
                        if (string.Equals(pName, vFunctionName, StringComparison.OrdinalIgnoreCase) || string.Equals(pName, vAttribute.Namespace + "." + vFunctionName, StringComparison.OrdinalIgnoreCase))
                        {
                            return vMethod;
                        }
                    }
                }
            }
            return null;
        }

        static object Invoke(Type pType, object pTarget, string pName, List<object> pArguments, BindingFlags pKind)
        {
            foreach (MethodInfo vMethod in pType.GetMethods(BindingFlags.Public | pKind))
            {
                if (string.Equals(vMethod.Name, pName, StringComparison.OrdinalIgnoreCase) && vMethod.GetParameters().Length == pArguments.Count && !vMethod.IsGenericMethodDefinition)
                {
                    try
                    {
                        return InvokeMethod(vMethod, pTarget, pArguments);
                    }
                    catch (Exception)
                    {
                        // The arguments may not fit this overload; try the next one.
                    }
                }
            }
            return null;
        }

        static object InvokeMethod(MethodInfo pMethod, object pTarget, List<object> pArguments)
        {
            ParameterInfo[] vParameters = pMethod.GetParameters();
            object[] vArguments = new object[vParameters.Length];
            for (int i = 0; i < vParameters.Length; i++)
            {
                vArguments[i] = ObjectDataSource.ConvertTo(pArguments[i], vParameters[i].ParameterType);
            }
            return pMethod.Invoke(pTarget, vArguments);
        }

        string ToText(object pValue)
        {
            return pValue == null ? "" : Convert.ToString(pValue, mScope.Culture);
        }

        static bool IsNumber(object pValue)
        {
            return pValue is byte || pValue is sbyte || pValue is short || pValue is ushort || pValue is int || pValue is uint || pValue is long || pValue is ulong || pValue is float || pValue is double || pValue is decimal;
        }

        static bool IsTrue(object pValue)
        {
            if (pValue is bool)
            {
                return (bool)pValue;
            }
            return IsNumber(pValue) ? Convert.ToDecimal(pValue) != 0 : pValue != null && !(pValue is string && ((string)pValue).Length == 0);
        }

        static object Arithmetic(object pLeft, object pRight, char pOperator)
        {
            if (!IsNumber(pLeft) || !IsNumber(pRight))
            {
                return null;
            }
            if (pLeft is double || pLeft is float || pRight is double || pRight is float)
            {
                double vLeft = Convert.ToDouble(pLeft), vRight = Convert.ToDouble(pRight);
                switch (pOperator)
                {
                    case '+': return vLeft + vRight;
                    case '-': return vLeft - vRight;
                    case '*': return vLeft * vRight;
                    case '/': return vRight == 0 ? (object)null : vLeft / vRight;
                    default: return vRight == 0 ? (object)null : vLeft % vRight;
                }
            }
            decimal vLeftDecimal = Convert.ToDecimal(pLeft), vRightDecimal = Convert.ToDecimal(pRight);
            switch (pOperator)
            {
                case '+': return vLeftDecimal + vRightDecimal;
                case '-': return vLeftDecimal - vRightDecimal;
                case '*': return vLeftDecimal * vRightDecimal;
                case '/': return vRightDecimal == 0 ? (object)null : vLeftDecimal / vRightDecimal;
                default: return vRightDecimal == 0 ? (object)null : vLeftDecimal % vRightDecimal;
            }
        }

        int Compare(object pLeft, object pRight)
        {
            if (pLeft == null || pRight == null)
            {
                return pLeft == null && pRight == null ? 0 : (pLeft == null ? -1 : 1);
            }
            if (IsNumber(pLeft) && IsNumber(pRight))
            {
                return Convert.ToDecimal(pLeft).CompareTo(Convert.ToDecimal(pRight));
            }
            if (pLeft is IComparable && pLeft.GetType() == pRight.GetType())
            {
                return ((IComparable)pLeft).CompareTo(pRight);
            }
            return string.Compare(ToText(pLeft), ToText(pRight), StringComparison.CurrentCulture);
        }
    }
}
