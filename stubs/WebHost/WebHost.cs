// Stand-in for the ASP.NET host (IIS, xsp4) of WcfRestSql. Debian's xsp4 4.2 does not start on Mono 6.8: it
// needs Mono.Security TLS types that Mono 6 no longer has. This host serves each .svc file of a site folder as
// WebServiceHostFactory would, in an AppDomain whose configuration file is the folder's Web.config.
// Usage: mono WebHost.exe <site folder> [http://127.0.0.1:8090/]
using System;
using System.IO;
using System.Reflection;
using System.ServiceModel.Web;
using System.Text.RegularExpressions;
using System.Threading;

public class WebHost : MarshalByRefObject
{
    public static void Main(string[] args)
    {
        string site = Path.GetFullPath(args[0]);
        string address = args.Length > 1 ? args[1] : "http://127.0.0.1:8090/";
        AppDomainSetup setup = new AppDomainSetup();
        setup.ApplicationBase = Path.Combine(site, "bin");
        setup.ConfigurationFile = Path.Combine(site, "Web.config");
        AppDomain domain = AppDomain.CreateDomain("site", null, setup);
        WebHost host = (WebHost)domain.CreateInstanceFromAndUnwrap(Assembly.GetExecutingAssembly().Location, typeof(WebHost).FullName);
        host.Open(site, address);
        Thread.Sleep(Timeout.Infinite);
    }

    public void Open(string site, string address)
    {
        foreach (string svc in Directory.GetFiles(site, "*.svc"))
        {
            string typeName = Regex.Match(File.ReadAllText(svc), "Service=\"([^\"]+)\"").Groups[1].Value;
            Type type = null;
            foreach (string dll in Directory.GetFiles(Path.Combine(site, "bin"), "*.dll"))
                type = type ?? Assembly.LoadFrom(dll).GetType(typeName);
            WebServiceHost host = new WebServiceHost(type, new Uri(address + Path.GetFileName(svc)));
            host.Open();
            Console.WriteLine("{0} on {1}{2}", typeName, address, Path.GetFileName(svc));
        }
    }
}
