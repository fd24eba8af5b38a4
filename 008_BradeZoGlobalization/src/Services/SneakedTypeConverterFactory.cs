/*
 * Wraps a custom type converter in a SneakedTypeConverter closed over the two generic type
 * arguments found in the custom converter's class hierarchy. The search starts at the converter's
 * runtime type and climbs through its base types. It stops at the first generic type with exactly
 * two arguments, or when it leaves the ITypeConverter hierarchy. If no such type is found, the
 * method returns null.
 */
using System;
using System.Linq;
using System.Reflection;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization.Services
{
    public static class SneakedTypeConverterFactory
    {
        public static ITypeConverter Create(CustomTypeConverterKind kind, string customFormat, int factor, bool includeUnit = false)
        {
            if (customFormat == null) throw new ArgumentNullException("customFormat");
            if (customFormat.Length == 0) throw new ArgumentOutOfRangeException("customFormat");

            ITypeConverter ret = null;
            try
            {
                var cc = CustomTypeConverterFactory.Create(kind, customFormat);

                Type a0 = null, a1 = null;
                var t = cc.GetType();
                var tp = t.GetTypeInfo();
                // Generic types with any other number of arguments are skipped, just like
                // non-generic ones.
                do
                {
                    if (tp.IsGenericType)
                    {
                        var ts = t.GenericTypeArguments;
                        if (ts != null && ts.Length == 2)
                        {
                            a0 = ts[0];
                            a1 = ts[1];
                        }
                        else
                        {
                            t = tp.BaseType;
                            tp = t.GetTypeInfo();
                            if (!typeof(ITypeConverter).GetTypeInfo().IsAssignableFrom(tp))
                            {
                                t = null;
                            }
                        }
                    }
                    else
                    {
                        t = tp.BaseType;
                        tp = t.GetTypeInfo();
                        if (!typeof(ITypeConverter).GetTypeInfo().IsAssignableFrom(tp))
                        {
                            t = null;
                        }
                    }
                } while (t != null && a0 == null);

                if (a0 != null && a1 != null)
                {
                    var tc = typeof(SneakedTypeConverter<,>).MakeGenericType(a0, a1);
                    try
                    {
                        // The closed generic type must declare exactly one constructor, taking the
                        // custom converter, factor and includeUnit in that order; Single throws
                        // otherwise, and the failure is reported as an
                        // ArgumentOutOfRangeException.
                        ret = tc.GetTypeInfo().DeclaredConstructors.Single().Invoke(new object[] { cc, factor, includeUnit }) as ITypeConverter;
                    }
                    catch (Exception ex)
                    {
                        throw new ArgumentOutOfRangeException("Unable to create the SneakedTypeConverter", ex);
                    }
                }
            }
            catch(ArgumentException)
            {
                throw;
            }
            catch(Exception)
            {
                throw new ArgumentOutOfRangeException("kind");
            }

            return ret;
        }
    }
}
