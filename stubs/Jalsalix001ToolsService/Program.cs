// Stand-in for the Jalsalix001ToolsService WCF service that the app calls over SOAP: SoapCore with
// the DataContractSerializer, at the address in the app's ServiceReferences.ClientConfig.
// Run: dotnet run --project stubs/Jalsalix001ToolsService [-- "notice for CheckServerStatus"]
using System;
using System.Linq;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using SoapCore;
using Wellavan.Jalsalix001ToolsService;

namespace Jalsalix001ToolsService
{
    public static class ToolsServiceHost
    {
        public static void Main(string[] args)
        {
            WebApplication app = Start(args.Length > 0 ? args[0] : "");
            Console.WriteLine("Jalsalix001ToolsService stand-in at " + Address);
            app.WaitForShutdown();
        }

        public static Uri Address
        {
            get
            {
                XDocument config = XDocument.Load(typeof(Interestings).Assembly.GetManifestResourceStream("ServiceReferences.ClientConfig"));
                return new Uri(config.Descendants("endpoint").First().Attribute("address").Value);
            }
        }

        // Starts the service with the notice that CheckServerStatus gives ("" for none).
        public static WebApplication Start(string notice)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder();
            builder.WebHost.UseUrls(Address.GetLeftPart(UriPartial.Authority));
            builder.Logging.ClearProviders();
            builder.Services.AddSoapCore();
            builder.Services.AddSingleton(new ToolsService(notice));
            WebApplication app = builder.Build();
            ((IApplicationBuilder)app).UseSoapEndpoint<ToolsService>(Address.AbsolutePath, new SoapEncoderOptions(), SoapSerializer.DataContractSerializer);
            app.Start();
            return app;
        }
    }
}
