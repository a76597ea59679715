// Stand-in for the ERP web API and the employees data server that Employees calls. It answers from the
// files under Data/, chosen by the request's values, and 404 where it holds none:
//   GET api/{area}/{pagename}/RptGetByID?id=..      Data/api/{area}/{pagename}/RptGetByID/{id}.json
//   GET api/Transaction/trans/GetReportFormat?FormatName=..   Data/api/Transaction/trans/GetReportFormat/{FormatName}.xml
//   GET data/{id}                                    Data/data/{id}.json
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace ErpServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Start(args.Length > 0 ? args[0] : "http://localhost:49794/");
            Console.WriteLine("Listening; Ctrl+C stops.");
            Thread.Sleep(Timeout.Infinite);
        }

        public static void Start(string prefix)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                    Answer(listener.GetContext());
            }) { IsBackground = true }.Start();
        }

        static void Answer(HttpListenerContext context)
        {
            var file = FileFor(context.Request);
            using (var response = context.Response)
            {
                if (file == null || !File.Exists(file))
                {
                    response.StatusCode = 404;
                    return;
                }
                var body = File.ReadAllBytes(file);
                response.ContentType = file.EndsWith(".xml") ? "application/xml" : "application/json";
                response.OutputStream.Write(body, 0, body.Length);
            }
        }

        static string FileFor(HttpListenerRequest request)
        {
            var path = request.Url.AbsolutePath.Trim('/');
            string file;
            if (path.StartsWith("data/"))
                file = path + ".json";
            else if (path.StartsWith("api/") && path.EndsWith("/RptGetByID"))
                file = path + "/" + request.QueryString["id"] + ".json";
            else if (path == "api/Transaction/trans/GetReportFormat")
                file = path + "/" + request.QueryString["FormatName"] + ".xml";
            else
                return null;
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", file);
        }
    }
}
