/*
 * Returns an HTML script block that, once the page is ready, attaches a datetimepicker to the
 * element whose id is the given control name.
 */
using System.Web;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class prc_get_formt_fecha_hora : GXProcedure
   {
      public prc_get_formt_fecha_hora( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_control ,
                           out string aP1_script )
      {
         this.AV8control = aP0_control;
         this.AV9script = "" ;
         initialize();
         executePrivate();
         aP1_script=this.AV9script;
      }

      /// <summary>
      /// The control name passes through HttpUtility.JavaScriptStringEncode before it is placed
      /// between single quotes, so a quote or backslash in the name is escaped rather than ending
      /// the selector string.
      /// </summary>
      void executePrivate( )
      {
         // A date-time picker in the application's format (dd/MM/yyyy HH:mm) on the input whose id is the control's name.
         AV9script = "<script>$(function(){$('#" + HttpUtility.JavaScriptStringEncode( AV8control) + "').datetimepicker({format:'DD/MM/YYYY HH:mm'});});</script>";
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public void initialize( )
      {
      }

      private string AV8control ;
      private string AV9script ;
   }

}
