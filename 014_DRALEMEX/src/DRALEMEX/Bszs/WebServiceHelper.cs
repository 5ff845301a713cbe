/*
 * Calls a SOAP web service method at run time without a compiled reference. Each call downloads
 * the service's WSDL, generates a client proxy from it, compiles that proxy in memory, creates an
 * instance, optionally fills a SOAP header and invokes the named method by reflection. Results for
 * method names listed in MethodHelper.lstName are stored in MethodHelper.hydictionName_Object and
 * returned from there on later calls. SoapHeader is a plain holder for a header class name and its
 * property values.
 */
using System;
using System.Reflection;
using System.Net;
using System.IO;
using System.CodeDom;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Web;

namespace DRALEMEX.Bszs
{
    public class WebServiceHelper
    {
        #region 简单的方法
        /// <summary>
        /// 调用Web服务方法
        /// </summary>
        /// <param name="wsUrl"></param>
        /// <param name="classname"></param>
        /// <param name="methodName"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static object InvokeWebService(string wsUrl, string classname, string methodName, object[] args)
        {
            // Forwards with no SOAP header.
            return InvokeWebService(wsUrl, classname, methodName, null, args);
        }


        /// <summary>
        /// 调用Web服务方法
        /// </summary>
        /// <param name="url">Web服务路径："http://localhost/WebServiceA.asmx?wsdl"</param>
        /// <param name="classname">类名</param>
        /// <param name="methodname">方法名</param>
        /// <param name="soapHeader"></param>
        /// <param name="args">调用方法所需的参数</param>
        /// <returns></returns>
        public static object InvokeWebService(string url, string classname, string methodname, SoapHeader soapHeader, object[] args)
        {
            //当类名为空时，默认取Web服务路径的类名
            if (classname == null || classname == string.Empty)
            {
                // The default class name is the last path segment up to its first dot, e.g.
                // .../WebServiceA.asmx gives WebServiceA.
                classname = GetWsClassName(url);
            }

            ServiceDescription sd;
            System.IO.Stream stream;
            // The code appends ?WSDL to url itself; the same url, unchanged, later becomes the
            // proxy's endpoint.
            using (WebClient Client = new WebClient())
            using (stream = Client.OpenRead(url + "?WSDL"))
            {
                //获取WSDL
                sd = ServiceDescription.Read(stream);
            }
            // The first service in the WSDL names the generated namespace, which is then used to
            // look up the proxy type.
            string classname2 = sd.Services[0].Name;

            ServiceDescriptionImporter sdi = new ServiceDescriptionImporter();
            sdi.AddServiceDescription(sd, "", "");
            CodeNamespace cn = new CodeNamespace(classname2);

            //生成客户端代理类代码
            CodeCompileUnit ccu = new CodeCompileUnit();
            ccu.Namespaces.Add(cn);
            sdi.Import(cn, ccu);
            CSharpCodeProvider icc = new CSharpCodeProvider();

            //设定编译参数
            CompilerParameters cplist = new CompilerParameters();
            cplist.GenerateExecutable = false;
            // The proxy is compiled in memory against the four listed framework assemblies, and
            // every call produces a new assembly.
            cplist.GenerateInMemory = true;
            cplist.ReferencedAssemblies.Add("System.dll");
            cplist.ReferencedAssemblies.Add("System.XML.dll");
            cplist.ReferencedAssemblies.Add("System.Web.Services.dll");
            cplist.ReferencedAssemblies.Add("System.Data.dll");
            stream.Dispose();
            //编译代理类
            CompilerResults cr = icc.CompileAssemblyFromDom(cplist, ccu);
            // Compilation errors are joined one per line into the thrown exception's message.
            if (true == cr.Errors.HasErrors)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                foreach (CompilerError ce in cr.Errors)
                {
                    sb.Append(ce.ToString());
                    sb.Append(System.Environment.NewLine);
                }
                throw new Exception(sb.ToString());
            }

            //生成代理实例，并调用方法
            System.Reflection.Assembly assembly = cr.CompiledAssembly;
            // The type lookup ignores case and throws if classname does not exist in the generated
            // namespace.
            Type t = assembly.GetType(classname2 + "." + classname, true, true);
            // The instance is later cast to SoapHttpClientProtocol to set its endpoint, so the
            // WSDL must yield a SOAP client proxy.
            object obj = Activator.CreateInstance(t);

            //获取要调用的方法
            MethodInfo mi = t.GetMethod(methodname);
            // An unknown method name returns null before the endpoint is set or anything is
            // invoked.
            if (mi == null)
                return null;

            //调用方法前设定SoapHeader
            ((SoapHttpClientProtocol)obj).Url = url;
            if (soapHeader != null)
            {
                // Header values are set on the object held in the proxy's public field named
                // ClassName plus "Value", skipping names the header type lacks; that object is
                // then copied into a field named soapHeaderValue when the proxy declares one.
                FieldInfo fieldInfo = t.GetField(soapHeader.ClassName + "Value");
                foreach (KeyValuePair<string, object> kvp in soapHeader.Properties ?? new Dictionary<string, object>())
                {
                    fieldInfo?.FieldType.GetProperty(kvp.Key)?.SetValue(fieldInfo.GetValue(obj), kvp.Value, null);
                }
                ((SoapHttpClientProtocol)obj).GetType().GetField("soapHeaderValue")?.SetValue(obj, fieldInfo?.GetValue(obj));
            }

            try
            {
                object Result = null;
                // The cache is keyed by method name only, so a hit returns the stored result
                // whatever url or args are passed; it is checked only after the WSDL download and
                // compilation above.
                if (MethodHelper.hydictionName_Object.TryGetValue(methodname, out Result))
                {
                    return Result;
                }
                else
                {
                    Result = t.GetMethod(methodname).Invoke(obj, args);
                    if (MethodHelper.lstName.Contains(methodname))
                    {
                        // TryAdd keeps the first result stored for a name.
                        MethodHelper.hydictionName_Object.TryAdd(methodname, Result);
                    }
                    return Result;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        #endregion
        /// <summary>
        /// 从Web服务路径中获取类名
        /// </summary>
        /// <param name="wsUrl"></param>
        /// <returns></returns>
        private static string GetWsClassName(string wsUrl)
        {
            // Without a slash the whole url is one segment; a trailing slash makes the last
            // segment, and so the class name, empty.
            string[] parts = wsUrl.Split('/');
            string[] pps = parts[parts.Length - 1].Split('.');

            return pps[0];
        }
    }

    /// <summary>
    /// Header description for InvokeWebService: ClassName selects the proxy field and Properties
    /// maps header property names to values; a null Properties is treated as empty there.
    /// </summary>
    public class SoapHeader
    {
        private string _className;
        private Dictionary<string, object> _properties;

        public SoapHeader()
        {
        }

        public SoapHeader(string className)
        {
            _className = className;
        }

        public SoapHeader(string className, Dictionary<string, object> properties)
        {
            _className = className;
            _properties = properties;
        }

        public string ClassName
        {
            get { return _className; }
            set { _className = value; }
        }

        public Dictionary<string, object> Properties
        {
            get { return _properties; }
            set { _properties = value; }
        }

        public void AddProperty(string name, object value)
        {
            // The dictionary is created on first use; adding a name that is already present throws
            // ArgumentException.
            if (_properties == null)
                _properties = new Dictionary<string, object>();

            _properties.Add(name, value);
        }
    }
}
