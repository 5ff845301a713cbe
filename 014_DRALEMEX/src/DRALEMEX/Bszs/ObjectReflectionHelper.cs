/*
 * Copies values between two objects by matching public property names through reflection,
 * converting each value to the target property's type with TypeHelper.ConvertType except for
 * byte-array types.
 */
using System;
using System.Linq;
using System.Reflection;

namespace DRALEMEX.Bszs
{
    public class ObjectReflectionHelper
    {
        public static PropertyInfo[] GetPropertyInfos(Type type)
        {
            return type.GetProperties();
        }
        /// <summary>
        /// S实体类自动赋值到T实体类
        /// </summary>
        /// <typeparam name="S"></typeparam>
        /// <typeparam name="T"></typeparam>
        /// <param name="s"></param>
        /// <param name="t"></param>
        public static void AutoMapping<S, T>(S s, T t)
        {
            // Target properties come from the static type T, while source properties are looked up
            // on s's runtime type, so s must not be null.
            var propertyInfos = GetPropertyInfos(typeof(T));  //读取T实体类的所有的属性
            foreach (var p in propertyInfos)
            {
                string name = p.Name;
                // Id, CreateTime and Ip on the target are never overwritten.
                if (name == "Id" || name == "CreateTime" || name == "Ip")
                    continue;
                PropertyInfo spName = s.GetType().GetProperty(name);  //读取S实体类相对应的 T的属性 名称的属性
                if (spName != null && spName.CanRead)  //s对象存在的属性字段能读取,赋T的值,
                {
                    if (p.CanWrite)  //t对象存在的属性可以写入
                    {
                        var sValue = spName.GetValue(s, null);  //获取s属性的值,为了判断类型
                        if (sValue is int)
                        {

                            // An int MingxiId of 0 in the source leaves the target's MingxiId
                            // unchanged.
                            if ((int)sValue == 0 && name == "MingxiId")
                            {
                                continue;
                            }
                        }
                        var tType = p.PropertyType.FullName;
                        // Any type whose full name contains System.Byte[], a generic list of byte
                        // arrays included, bypasses ConvertType and is assigned as it is.
                        if (!tType.Contains("System.Byte[]"))
                        {
                            var obj = TypeHelper.ConvertType(sValue, p.PropertyType);
                            p.SetValue(t, obj, null);
                        }
                        else
                        {
                            p.SetValue(t, sValue, null);
                        }
                    }
                }
            }
        }
    }
}
