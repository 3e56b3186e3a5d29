// Stand-in for the GeneXus .NET runtime: it holds only what the procedures call.
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using GeneXus.Application;
namespace GeneXus.Procedure
{
   public abstract class GXProcedure
   {
      protected IGxContext context ;
      protected bool IsMain ;
      public abstract void initialize( ) ;
      public abstract void cleanup( ) ;
      protected void ExitApp( )
      {
      }

      public static WaitCallback PropagateCulture( WaitCallback callback )
      {
         CultureInfo culture = Thread.CurrentThread.CurrentCulture;
         return state => {
            Thread.CurrentThread.CurrentCulture = culture;
            callback(state);
         };
      }

   }

}
namespace GeneXus.Application
{
   public interface IGxContext
   {
      short Gx_err { get; set; }
      void SetDefaultTheme( string theme ) ;
      void SetSubmitInitialConfig( IGxContext context ) ;
      int FileExists( string fileName ) ;
      void CloseConnections( ) ;
   }

   public class GxContext : IGxContext
   {
      private string theme ;
      public short Gx_err { get; set; }
      public void SetDefaultTheme( string theme )
      {
         this.theme = theme;
      }

      public void SetSubmitInitialConfig( IGxContext context )
      {
         theme = ((GxContext)context).theme;
      }

      public int FileExists( string fileName )
      {
         return File.Exists( fileName) ? 1 : 0 ;
      }

      /// <summary>
      /// Does nothing in this stub, while the GeneXus runtime closes the context's database
      /// connections here.
      /// </summary>
      public void CloseConnections( )
      {
      }

   }

}
namespace GeneXus.Data.NTier
{
   public static class DataStoreUtil
   {
      public static void LoadDataStores( IGxContext context )
      {
      }

   }

}
namespace GeneXus.Utils
{
   public static class GXUtil
   {
      public static void SaveToEventLog( string source ,
                                         Exception e )
      {
         Console.Error.WriteLine( source + ": " + e);
      }

   }

}
namespace GeneXus.Artech.Services { }
namespace GeneXus.Reorg { }
namespace GeneXus.Http.Server { }
namespace GeneXus.Http.Client { }
namespace GeneXus.Mail { }
namespace GeneXus.Metadata { }
namespace GeneXus.Resources { }
namespace GeneXus.Security.Bridge { }
namespace GeneXus.Services { }
namespace GeneXus.Storage { }
namespace GeneXus.Web.Security.Bridge { }
