/*
 * Reads the AuthConexion setting from auth_conexion.ini in the working directory into a new
 * settings object. execute creates that object and resets the context error code, scans the file,
 * then returns the object; without the file or a matching line the flag stays false.
 */
using System;
using System.IO;
using GeneXus.Application;
namespace GeneXus.Programs
{
   using GeneXus.Procedure;
   public class get_sdtglobal : GXProcedure
   {
      public get_sdtglobal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtsdtGlobal aP0_SdtGlobal )
      {
         initialize();
         executePrivate();
         aP0_SdtGlobal=this.AV8SdtGlobal;
      }

      void executePrivate( )
      {
         if ( context.FileExists( "auth_conexion.ini") == 1 )
         {
            foreach ( string AV9Line in File.ReadAllLines( "auth_conexion.ini") )
            {
               // Splitting at the first '=' only keeps any later '=' inside the value; a line
               // without '=' yields one part and is skipped.
               AV10Pair = AV9Line.Split( new char[] {'='}, 2);
               if ( ( AV10Pair.Length == 2 ) && String.Equals( AV10Pair[0].Trim( ), "AuthConexion", StringComparison.OrdinalIgnoreCase) )
               {
                  // Each matching line overwrites the flag, so the last one wins; any value but
                  // "true", compared after trimming and ignoring case, sets false.
                  AV8SdtGlobal.gxTpr_Authconexion = String.Equals( AV10Pair[1].Trim( ), "true", StringComparison.OrdinalIgnoreCase);
               }
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         ExitApp();
      }

      public override void initialize( )
      {
         AV8SdtGlobal = new SdtsdtGlobal(context);
         context.Gx_err = 0;
      }

      private string[] AV10Pair ;
      private SdtsdtGlobal AV8SdtGlobal ;
   }

}
