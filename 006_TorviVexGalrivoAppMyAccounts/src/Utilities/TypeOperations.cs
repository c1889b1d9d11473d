/*
 * Reflection and Json.NET helpers: one flattens any object into pairs of JSON path and string
 * value, and the other calls a method by name whatever its visibility.
 */
using TorviVex.Galrivo.App.MyAccounts.Controls;
using Microsoft.Maui.Controls.Shapes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace TorviVex.Galrivo.App.MyAccounts.Utilities
{

    public static class TypeOperations
    {
        /// <summary>
        /// Flattens recursively. A non-JToken is serialized with JObject.FromObject and tried
        /// again, containers merge the results of their children, and leaves become one entry keyed
        /// by their JSON path, so {A:1, B:{C:"x"}} gives A=1 and B.C=x. Null values and empty
        /// containers add nothing, and dates use the round-trip "o" format.
        /// </summary>
        public static IDictionary<string, string> ToKeyValue(this object metaToken)
        {
            if (metaToken == null)
            {
                return null;
            }

            JToken token = metaToken as JToken;
            if (token == null)
            {
                return ToKeyValue(JObject.FromObject(metaToken));
            }

            if (token.HasValues)
            {
                var contentData = new Dictionary<string, string>();
                foreach (var child in token.Children().ToList())
                {
                    var childContent = child.ToKeyValue();
                    if (childContent != null)
                    {
                        // Each merge builds a new dictionary, and ToDictionary would throw on a
                        // repeated key.
                        contentData = contentData.Concat(childContent)
                                                    .ToDictionary(k => k.Key, v => v.Value);
                    }
                }

                return contentData;
            }

            var jValue = token as JValue;
            if (jValue?.Value == null)
            {
                return null;
            }

            var value = jValue?.Type == JTokenType.Date ?
                jValue?.ToString("o", CultureInfo.InvariantCulture) :
                jValue?.ToString(CultureInfo.InvariantCulture);

            return new Dictionary<string, string> { { token.Path, value } };
        }

        /// <summary>
        /// Matches on the runtime types of the arguments, so a null element in methodParams makes
        /// GetType throw. Returns null when no method is found or when the method returns void.
        /// </summary>
        public static object InvokeMethod(this object obj, string methodName, params object[] methodParams)
        {
            System.Type[] types = methodParams?.Select(p => p.GetType())?.ToArray() ?? new System.Type[] { };

            var flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

            MethodInfo method = null;
            var currentType = obj.GetType();
            // Climbs the base types because a private method declared in a base class is not found
            // through the derived type.
            while (method == null && currentType != null)
            {
                method = currentType.GetMethod(methodName, flags, System.Type.DefaultBinder, types, null);
                currentType = currentType.BaseType;
            }

            return method?.Invoke(obj, methodParams);
        }
    }
    
}
