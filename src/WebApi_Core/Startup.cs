/*
 * Configures the ASP.NET Core app: MVC with a permissive CORS policy applied as a global filter, a
 * raised form value size limit, static files, and a report provider keyed "Reports" that reads
 * from the project's Files folder. ToApplicationPath finds that folder from the assembly location
 * by cutting the path off before its bin directory.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Policy;
using C1.Web.Api.Localization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Cors.Internal;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using C1.Web.Api.Report;

namespace WebApi_Core
{
    public class Startup
    {
        public Startup(IConfiguration configuration)
        {
            Configuration = configuration;
        }

        public IConfiguration Configuration { get; }

        // This method gets called by the runtime. Use this method to add services to the container.
        public void ConfigureServices(IServiceCollection services)
        {
            services.AddMvc();
            services.AddCors(options =>
            {
                options.AddPolicy("AllowAll", builder => builder
                    .AllowAnyOrigin()
                    .AllowAnyMethod()
                    .AllowAnyHeader()
                );
            });
            services.AddCors();
            services.Configure<MvcOptions>(options =>
            {
                // The filter applies the AllowAll policy to every MVC action, so no controller
                // needs its own CORS attribute.
                options.Filters.Add(new CorsAuthorizationFilterFactory("AllowAll"));
            });
            // Raises the size cap for each form value to int.MaxValue so that large posted fields
            // are accepted.
            services.Configure<FormOptions>(options => options.ValueLengthLimit = int.MaxValue);

        }

        // This method gets called by the runtime. Use this method to configure the HTTP request pipeline.
        public void Configure(IApplicationBuilder app, IHostingEnvironment env)
        {
            if (env.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();
            }

            app.UseStaticFiles();

            // The provider is built once here, and that single instance is shared by all report
            // requests under the Reports key.
            app.UseReportProviders()
                .Add("Reports", new MemoryReportsProvider(ToApplicationPath("Files"), "Trn"));

            app.UseCors(builder =>
                builder.WithOrigins("http://localhost:51164"));
            app.UseMvc();

        }//Configure


        public static string ToApplicationPath(string fileName)
        {
            var dirBinPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().CodeBase);
            // CodeBase is a file URI, so the directory string starts like file:\C:\App\bin\Debug.
            // The lookbehind stops a match from starting at the e: in file:, and the lazy body
            // ends before the first \bin. This gives C:\App, which the next steps turn into
            // C:\App\Files.
            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<!fil)[A-Za-z]:\\+[\S\s]*?(?=\\+bin)");
            var fullPath = re.Match(dirBinPath).Value;
            return Path.Combine(fullPath, fileName);
        }//End of ToApplicationPath

        /// <summary>
        /// Resolves root against the application base directory and adds a separator at the end if
        /// one is missing. With base C:\App\bin\ and root Files, it returns C:\App\bin\Files\.
        /// </summary>
        private static string GetFullRoot(string root)
        {
            var awDir = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            var filesDir = Path.GetFullPath(Path.Combine(awDir, root));
            if (!filesDir.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {
                filesDir += Path.DirectorySeparatorChar;
            }
            return filesDir;
        }//End of GetFullRoot      


    }//End of Class
}
