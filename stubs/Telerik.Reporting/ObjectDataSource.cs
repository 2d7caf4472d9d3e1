// Stand-in for Telerik Reporting (a plain text renderer, not the real one): an ObjectDataSource that calls the named data class and method by reflection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Telerik.Reporting
{
    /// <summary>
    /// An argument of the data method: its Value is a literal or an expression such as
    /// "=Parameters.PeriodId.Value", evaluated against the report's parameters.
    /// </summary>
    public class ObjectDataSourceParameter
    {
        public ObjectDataSourceParameter()
        {
        }

        public ObjectDataSourceParameter(string pName, Type pType, object pValue)
        {
            Name = pName;
            Type = pType;
            Value = pValue;
        }

        public string Name { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
    }

    public class ObjectDataSourceParameterCollection : Collection<ObjectDataSourceParameter>
    {
        public void AddRange(IEnumerable<ObjectDataSourceParameter> pParameters)
        {
            foreach (ObjectDataSourceParameter vParameter in pParameters)
            {
                Add(vParameter);
            }
        }
    }

    /// <summary>
    /// Data from a method of a class. DataSource is the class (a Type, or its full or
    /// assembly-qualified name); DataMember is the method (or property). At processing time
    /// an instance is made (unless the member is static), the parameters are evaluated and
    /// matched to the method's parameters by name (case ignored), and the result is the data:
    /// one object, or the rows of an IEnumerable.
    /// </summary>
    public class ObjectDataSource
    {
        public ObjectDataSource()
        {
        }

        public ObjectDataSource(object pDataSource, string pDataMember)
        {
            DataSource = pDataSource;
            DataMember = pDataMember;
        }

        public string Name { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public ObjectDataSourceParameterCollection Parameters { get; } = new ObjectDataSourceParameterCollection();

        /// <summary>
        /// Calls the data member with the parameters evaluated against pReportParameters
        /// (may be null) and returns what it returns.
        /// </summary>
        public object GetData(ReportParameterCollection pReportParameters)
        {
            var vScope = new Expressions.EvaluationScope(pReportParameters, null);
            var vValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (ObjectDataSourceParameter vParameter in Parameters)
            {
                object vValue = vParameter.Value is string ? Expressions.ExpressionEvaluator.EvaluateValue((string)vParameter.Value, vScope) : vParameter.Value;
                vValues[vParameter.Name ?? ""] = vValue;
            }

            Type vType = DataSource as Type;
            object vInstance = null;
            if (vType == null && DataSource is string)
            {
                vType = ResolveType((string)DataSource);
                if (vType == null)
                {
                    throw new TypeLoadException(string.Format("ObjectDataSource: the data class '{0}' was not found.", DataSource));
                }
            }
            else if (vType == null && DataSource != null)
            {
                vInstance = DataSource;
                vType = DataSource.GetType();
            }
            if (vType == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(DataMember))
            {
                return vInstance ?? Activator.CreateInstance(vType);
            }

            MethodInfo vMethod = FindMethod(vType, DataMember, vValues);
            if (vMethod == null)
            {
                PropertyInfo vProperty = vType.GetProperty(DataMember, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.IgnoreCase);
                if (vProperty == null)
                {
                    throw new MissingMethodException(string.Format("ObjectDataSource: {0} has no public method '{1}' whose parameters are all among ({2}).", vType.FullName, DataMember, string.Join(", ", vValues.Keys)));
                }
                bool vStaticProperty = vProperty.GetGetMethod().IsStatic;
                return vProperty.GetValue(vStaticProperty ? null : (vInstance ?? Activator.CreateInstance(vType)), null);
            }

            ParameterInfo[] vParameterInfos = vMethod.GetParameters();
            var vArguments = new object[vParameterInfos.Length];
            for (int i = 0; i < vParameterInfos.Length; i++)
            {
                object vValue;
                if (vValues.TryGetValue(vParameterInfos[i].Name, out vValue))
                {
                    vArguments[i] = ConvertTo(vValue, vParameterInfos[i].ParameterType);
                }
                else
                {
                    vArguments[i] = vParameterInfos[i].DefaultValue;
                }
            }
            if (!vMethod.IsStatic && vInstance == null)
            {
                vInstance = Activator.CreateInstance(vType);
            }
            try
            {
                return vMethod.Invoke(vMethod.IsStatic ? null : vInstance, vArguments);
            }
            catch (TargetInvocationException vError)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(vError.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// The rows a data source yields: none for null, the items of an IEnumerable (or of an
        /// IListSource such as a DataTable), else the one object itself.
        /// </summary>
        public static IList<object> GetRows(object pData)
        {
            var vRows = new List<object>();
            if (pData is IListSource)
            {
                pData = ((IListSource)pData).GetList();
            }
            if (pData == null)
            {
                return vRows;
            }
            if (pData is IEnumerable && !(pData is string))
            {
                foreach (object vRow in (IEnumerable)pData)
                {
                    vRows.Add(vRow);
                }
                return vRows;
            }
            vRows.Add(pData);
            return vRows;
        }

        /// <summary>
        /// The public method named pName whose parameters can all be filled (from pValues or
        /// their defaults); of several, the one that uses the most of pValues.
        /// </summary>
        static MethodInfo FindMethod(Type pType, string pName, Dictionary<string, object> pValues)
        {
            MethodInfo vBest = null;
            int vBestScore = -1;
            foreach (MethodInfo vMethod in pType.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static))
            {
                if (!string.Equals(vMethod.Name, pName, StringComparison.OrdinalIgnoreCase) || vMethod.IsGenericMethodDefinition)
                {
                    continue;
                }
                ParameterInfo[] vParameters = vMethod.GetParameters();
                if (vParameters.Any(p => !pValues.ContainsKey(p.Name) && !p.IsOptional))
                {
                    continue;
                }
                int vScore = vParameters.Count(p => pValues.ContainsKey(p.Name)) * 2 - (vParameters.Length == pValues.Count ? 0 : 1);
                if (vScore > vBestScore)
                {
                    vBest = vMethod;
                    vBestScore = vScore;
                }
            }
            return vBest;
        }

        /// <summary>
        /// pValue as pType: numbers, strings, enums and nullables are converted; null becomes
        /// the type's default.
        /// </summary>
        internal static object ConvertTo(object pValue, Type pType)
        {
            Type vTarget = Nullable.GetUnderlyingType(pType) ?? pType;
            if (pValue == null || (pValue is string && ((string)pValue).Length == 0 && vTarget != typeof(string)))
            {
                return pType.IsValueType && Nullable.GetUnderlyingType(pType) == null ? Activator.CreateInstance(pType) : null;
            }
            if (vTarget.IsInstanceOfType(pValue))
            {
                return pValue;
            }
            if (vTarget.IsEnum)
            {
                return pValue is string ? Enum.Parse(vTarget, (string)pValue, true) : Enum.ToObject(vTarget, Convert.ToInt64(pValue, CultureInfo.InvariantCulture));
            }
            if (vTarget == typeof(string))
            {
                return Convert.ToString(pValue, CultureInfo.CurrentCulture);
            }
            return Convert.ChangeType(pValue is Enum ? Convert.ToInt64(pValue) : pValue, vTarget, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Finds a class by its assembly-qualified or full name: Type.GetType, then the loaded
        /// assemblies, then the assemblies they reference, then an assembly named by each
        /// leading part of the namespace (for "A.B.C": "A.B", then "A"), loaded from the
        /// application folder.
        /// </summary>
        public static Type ResolveType(string pTypeName)
        {
            string vName = (pTypeName ?? "").Trim();
            Type vType;
            lock (sResolved)
            {
                if (sResolved.TryGetValue(vName, out vType))
                {
                    return vType;
                }
            }
            vType = FindType(vName);
            if (vType != null)
            {
                lock (sResolved)
                {
                    sResolved[vName] = vType;
                }
            }
            return vType;
        }

        static readonly Dictionary<string, Type> sResolved = new Dictionary<string, Type>();

        static Type FindType(string pName)
        {
            string vName = pName;
            Type vType = SafeGetType(vName);
            if (vType != null)
            {
                return vType;
            }
            string vFullName = vName.Split(',')[0].Trim();
            foreach (Assembly vAssembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                vType = vAssembly.GetType(vFullName, false, true);
                if (vType != null)
                {
                    return vType;
                }
            }
            var vCandidates = new List<string>();
            if (vName.Contains(","))
            {
                vCandidates.Add(vName.Substring(vName.IndexOf(',') + 1).Trim());
            }
            foreach (Assembly vAssembly in AppDomain.CurrentDomain.GetAssemblies().ToArray())
            {
                try
                {
                    vCandidates.AddRange(vAssembly.GetReferencedAssemblies().Select(a => a.FullName));
                }
                catch (Exception)
                {
                    // Dynamic assemblies may not list references; they hold no data classes.
                }
            }
            string[] vParts = vFullName.Split('.');
            for (int i = vParts.Length - 1; i > 0; i--)
            {
                vCandidates.Add(string.Join(".", vParts, 0, i));
            }
            foreach (string vAssemblyName in vCandidates.Distinct())
            {
                Assembly vAssembly = SafeLoad(vAssemblyName);
                vType = vAssembly == null ? null : vAssembly.GetType(vFullName, false, true);
                if (vType != null)
                {
                    return vType;
                }
            }
            return null;
        }

        static Type SafeGetType(string pName)
        {
            try
            {
                return Type.GetType(pName, false, true);
            }
            catch (Exception)
            {
                return null;
            }
        }

        static Assembly SafeLoad(string pName)
        {
            try
            {
                return Assembly.Load(pName);
            }
            catch (Exception)
            {
                string vFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, pName.Split(',')[0].Trim() + ".dll");
                try
                {
                    return File.Exists(vFile) ? Assembly.LoadFrom(vFile) : null;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
    }
}
