using GeneXus;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using GeneXus.Application;
using GeneXus.Artech.Services;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs
{
    using GeneXus.Data;
    using GeneXus.Data.NTier;
    using GeneXus.Http;
    using GeneXus.Http.Server;
    using GeneXus.Mail;
    using GeneXus.Metadata;
    using GeneXus.Procedure;
    using GeneXus.Resources;
    using GeneXus.Security;
    using GeneXus.Security.Bridge;
    using GeneXus.Services;
    using GeneXus.Storage;
    using GeneXus.Utils;
    using GeneXus.Web.Security;
    using GeneXus.Web.Security.Bridge;
    using System.Web;
    using GeneXus.Http.Client;
    using System.Xml.Serialization;
    using System.Security.Principal;
    using System.Web.UI;
    using System.Web.SessionState;
    /// <summary>
    /// GeneXus Program
    /// </summary>
   public class getauthconexionglobal : GXProcedure
   {
      public getauthconexionglobal( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public getauthconexionglobal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out bool aP0_auth_Conexion )
      {
         this.AV9auth_Conexion = false ;
         initialize();
         executePrivate();
         aP0_auth_Conexion=this.AV9auth_Conexion;
      }

      public bool executeUdp( )
      {
         this.execute(out aP0_auth_Conexion);
         return AV9auth_Conexion ;
      }

      public void executeSubmit( out bool aP0_auth_Conexion )
      {
         getauthconexionglobal objgetauthconexionglobal;
         objgetauthconexionglobal = new getauthconexionglobal();
         objgetauthconexionglobal.AV9auth_Conexion = false ;
         objgetauthconexionglobal.context.SetSubmitInitialConfig(context);
         objgetauthconexionglobal.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgetauthconexionglobal);
         aP0_auth_Conexion=this.AV9auth_Conexion;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getauthconexionglobal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion",e);
		    throw;
         }
      }

      void executePrivate( )
      {
         if ( context.FileExists( "auth_conexion.ini") == 1 )
         {
            new get_sdtglobal(context ).execute( out  AV8SdtGlobal) ;
            AV9auth_Conexion = AV8SdtGlobal.gxTpr_Authconexion;
         }
         else
         {
            AV9auth_Conexion = true;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8SdtGlobal = new SdtsdtGlobal(context);
         context.Gx_err = 0;
      }

      private bool AV9auth_Conexion ;
      private bool aP0_auth_Conexion ;
      private SdtsdtGlobal AV8SdtGlobal ;
   }

}
