// Stand-in for the report library's web host part: a GET under api/report/{key}/{path} answers with the
// document that the provider registered under that key renders, and an unknown key answers 404.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using C1.Win.C1Document;

namespace C1.Web.Api.Report
{
    public abstract class ReportProvider
    {
        protected abstract C1DocumentSource CreateDocument(string path, NameValueCollection args);

        internal C1DocumentSource GetDocument(string path, NameValueCollection args) => CreateDocument(path, args);
    }

    public class ReportProviderManager
    {
        internal Dictionary<string, ReportProvider> Providers { get; } =
            new Dictionary<string, ReportProvider>(StringComparer.OrdinalIgnoreCase);

        public ReportProviderManager Add(string key, ReportProvider provider)
        {
            Providers[key] = provider;
            return this;
        }
    }

    public static class ReportProviderExtensions
    {
        public static ReportProviderManager UseReportProviders(this IApplicationBuilder app)
        {
            var manager = new ReportProviderManager();
            app.Use(async (context, next) =>
            {
                if (!HttpMethods.IsGet(context.Request.Method)
                    || !context.Request.Path.StartsWithSegments("/api/report", out var rest))
                {
                    await next();
                    return;
                }
                var parts = rest.Value.TrimStart('/').Split(new[] { '/' }, 2);
                if (!manager.Providers.TryGetValue(parts[0], out var provider))
                {
                    context.Response.StatusCode = StatusCodes.Status404NotFound;
                    return;
                }
                var args = new NameValueCollection();
                foreach (var item in context.Request.Query)
                    args.Add(item.Key, item.Value);
                var document = provider.GetDocument(parts.ElementAtOrDefault(1) ?? "", args);
                context.Response.ContentType = "text/plain; charset=utf-8";
                await context.Response.WriteAsync(document.Text);
            });
            return manager;
        }
    }
}

// Namespaces that the service's files name in using directives, with nothing in them used.
namespace C1.Web.Api.Localization { internal static class NamespaceMarker { } }
namespace C1.Web.Api.Report.Models { internal static class NamespaceMarker { } }
