// Stand-in for the GeneXus runtime's procedure base class (GxClasses: GXProcedure).
using GeneXus.Application;

namespace GeneXus.Procedure
{
   public class GXProcedure
   {
      protected IGxContext context;
      public bool IsMain;

      public virtual void cleanup( )
      {
      }

      // The runtime ends a procedure run as a main program here; the stand-in has nothing to end.
      protected void ExitApp( )
      {
      }
   }
}
