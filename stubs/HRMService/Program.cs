// Stand-in for the HRM WCF server, which is not in the repository. It hosts every contract of HRM.HRMServiceProxy at
// the address ProxyConfig gives it (ServiceAddress, ServiceAddress + "/HRM_X", "/Mtom"), over a WSHttpBinding with
// security None like ProxyConfig.GetBinding(), and does the work on a SQLite database of its own (Store.cs).
// Usage: mono HRMService.exe [http://127.0.0.1:8091/HRMService] [database file, default hrm.db beside the exe]
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using System.Xml;

namespace HRMService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Mono's WCF keeps a pool thread waiting on every endpoint: without room for more, requests wait
            ThreadPool.SetMinThreads(300, 100);
            string address = args.Length > 0 ? args[0] : "http://127.0.0.1:8091/HRMService";
            string folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            Store.Open(args.Length > 1 ? args[1] : Path.Combine(folder, "hrm.db"), folder);
            Type[] contracts = typeof(HRM.HRMServiceProxy.IBranch).Assembly.GetTypes()
                .Where(t => t.IsInterface && t.Namespace == "HRM.HRMServiceProxy" && t.IsDefined(typeof(ServiceContractAttribute), false)).ToArray();
            Type service = BuildService(contracts);
            WSHttpBinding binding = new WSHttpBinding(SecurityMode.None);
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            // One host a contract: Mono serves several hosts on one port, but not several endpoints of one host
            foreach (Type contract in contracts)
            {
                string name = contract.Name.Substring(1);
                ServiceHost host = new ServiceHost(service, new Uri(address + (name == "MainService" ? "" : name == "Mtom" ? "/Mtom" : "/HRM_" + name)));
                ServiceBehaviorAttribute behavior = host.Description.Behaviors.Find<ServiceBehaviorAttribute>();
                behavior.InstanceContextMode = InstanceContextMode.Single;
                behavior.IncludeExceptionDetailInFaults = true;
                host.AddServiceEndpoint(contract, binding, "");
                host.Open();
            }
            Console.WriteLine("HRMService: {0} contracts on {1}", contracts.Length, address);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Makes a class that implements every contract by handing each call to Store.Invoke.</summary>
        static Type BuildService(Type[] contracts)
        {
            ModuleBuilder module = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("HRMServiceImpl"), AssemblyBuilderAccess.Run).DefineDynamicModule("HRMServiceImpl");
            TypeBuilder type = module.DefineType("HRMServiceImpl", TypeAttributes.Public | TypeAttributes.Class, typeof(object), contracts);
            MethodInfo invoke = typeof(Store).GetMethod("Invoke");
            foreach (Type contract in contracts)
                foreach (MethodInfo m in contract.GetMethods())
                {
                    ParameterInfo[] ps = m.GetParameters();
                    MethodBuilder mb = type.DefineMethod(contract.Name + "." + m.Name, MethodAttributes.Private | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                        m.ReturnType, ps.Select(p => p.ParameterType).ToArray());
                    ILGenerator il = mb.GetILGenerator();
                    LocalBuilder values = il.DeclareLocal(typeof(object[]));
                    il.Emit(OpCodes.Ldc_I4, ps.Length);
                    il.Emit(OpCodes.Newarr, typeof(object));
                    il.Emit(OpCodes.Stloc, values);
                    for (int i = 0; i < ps.Length; i++)
                    {
                        if (ps[i].IsOut) continue;
                        Type t = ps[i].ParameterType.IsByRef ? ps[i].ParameterType.GetElementType() : ps[i].ParameterType;
                        il.Emit(OpCodes.Ldloc, values);
                        il.Emit(OpCodes.Ldc_I4, i);
                        il.Emit(OpCodes.Ldarg, i + 1);
                        if (ps[i].ParameterType.IsByRef) il.Emit(OpCodes.Ldobj, t);
                        if (t.IsValueType) il.Emit(OpCodes.Box, t);
                        il.Emit(OpCodes.Stelem_Ref);
                    }
                    il.Emit(OpCodes.Ldstr, contract.Name.Substring(1));
                    il.Emit(OpCodes.Ldtoken, m);
                    il.Emit(OpCodes.Ldtoken, contract);
                    il.Emit(OpCodes.Call, typeof(MethodBase).GetMethod("GetMethodFromHandle", new[] { typeof(RuntimeMethodHandle), typeof(RuntimeTypeHandle) }));
                    il.Emit(OpCodes.Castclass, typeof(MethodInfo));
                    il.Emit(OpCodes.Ldloc, values);
                    il.Emit(OpCodes.Call, invoke);
                    for (int i = 0; i < ps.Length; i++)
                    {
                        if (!ps[i].ParameterType.IsByRef) continue;
                        Type t = ps[i].ParameterType.GetElementType();
                        il.Emit(OpCodes.Ldarg, i + 1);
                        il.Emit(OpCodes.Ldloc, values);
                        il.Emit(OpCodes.Ldc_I4, i);
                        il.Emit(OpCodes.Ldelem_Ref);
                        il.Emit(OpCodes.Unbox_Any, t);
                        il.Emit(OpCodes.Stobj, t);
                    }
                    if (m.ReturnType == typeof(void)) il.Emit(OpCodes.Pop);
                    else il.Emit(OpCodes.Unbox_Any, m.ReturnType);
                    il.Emit(OpCodes.Ret);
                    type.DefineMethodOverride(mb, m);
                }
            return type.CreateType();
        }
    }
}
