/*
 * Checks that getauthconexionglobal answers true without auth_conexion.ini and otherwise the
 * file's AuthConexion value, while get_sdtglobal reports false without the file.
 */
using System.IO;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

public class getauthconexionglobalTests
{
   [Fact]
   public void AnswersTrueWithoutIniElseItsAuthConexion( )
   {
      // Removing any leftover file first makes the no-file asserts hold; File.Delete does not
      // throw when the file is absent.
      File.Delete( "auth_conexion.ini");
      Assert.True( new getauthconexionglobal( ).executeUdp( ));
      SdtsdtGlobal sdt;
      new get_sdtglobal( new GxContext( ) ).execute( out sdt);
      Assert.False( sdt.gxTpr_Authconexion);
      try
      {
         bool auth;
         File.WriteAllText( "auth_conexion.ini", "AuthConexion=false");
         new getauthconexionglobal( ).execute( out auth);
         Assert.False( auth);
         File.WriteAllText( "auth_conexion.ini", "AuthConexion=true");
         new getauthconexionglobal( ).execute( out auth);
         Assert.True( auth);
      }
      finally
      {
         // Runs even when an assert fails, so later runs start without the file.
         File.Delete( "auth_conexion.ini");
      }
   }

}
