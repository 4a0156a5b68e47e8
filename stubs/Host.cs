// Stand-in for the host program that serves the pages: an ASP.NET Core entry point. /<name>.aspx creates
// GeneXus.Programs.<name> with a GxContext over the request and calls webExecute(); the output it gathered is
// then sent, or the redirect it asked for (CallWebObject, Redirect) is answered with an HTTP redirect.
// Start: dotnet run --project src --urls http://127.0.0.1:5080
using System;
using System.Threading.Tasks;
using GeneXus.Application;
using GeneXus.Metadata;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

namespace GeneXus.Http.Server
{
   public static class GxHost
   {
      public static void Main( string[] args )
      {
         Build(args).Run();
      }

      public static WebApplication Build( string[] args )
      {
         WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
         builder.Services.AddDistributedMemoryCache();
         builder.Services.AddSession();
         WebApplication app = builder.Build();
         app.UseSession();
         app.Map("/{name}.aspx", Serve);
         return app;
      }

      private static async Task Serve( HttpContext httpContext )
      {
         Type type = ClassLoader.FindType("GeneXus.Programs", (string)httpContext.Request.RouteValues["name"]);
         if ( type == null || !typeof(GXHttpHandler).IsAssignableFrom(type) )
         {
            httpContext.Response.StatusCode = StatusCodes.Status404NotFound;
            return;
         }
         await httpContext.Session.LoadAsync();
         if ( httpContext.Request.HasFormContentType )
            await httpContext.Request.ReadFormAsync();
         GxContext context = new GxContext(httpContext);
         try
         {
            ((GXHttpHandler)Activator.CreateInstance(type, new Object[] {context})).webExecute();
         }
         finally
         {
            context.CloseConnections();
         }
         await httpContext.Session.CommitAsync();
         string location = context.State.RedirectUrl ?? context.wjLoc;
         if ( !String.IsNullOrEmpty(location) && httpContext.Response.StatusCode == StatusCodes.Status200OK )
         {
            httpContext.Response.Redirect(location);
            return;
         }
         httpContext.Response.ContentType = context.State.ContentType;
         await httpContext.Response.WriteAsync(context.State.Output.ToString());
      }
   }
}
