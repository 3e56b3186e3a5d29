/*
 * Carries one boolean setting, AuthConexion, which starts false; the constructor ignores its
 * context.
 */
using GeneXus.Application;
namespace GeneXus.Programs
{
   public class SdtsdtGlobal
   {
      public SdtsdtGlobal( IGxContext context )
      {
      }

      public bool gxTpr_Authconexion
      {
         get {
            return gxTv_SdtsdtGlobal_Authconexion ;
         }

         set {
            gxTv_SdtsdtGlobal_Authconexion = value;
         }

      }

      protected bool gxTv_SdtsdtGlobal_Authconexion ;
   }

}
