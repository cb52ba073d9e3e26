/*
 * Computes the next activity number for one task. It reads the highest TARE_ACT_ID stored in
 * TMTAREAS30 for the given TABL_ID and TARE_ID and returns that value plus one, or 1 when the task
 * has no activities yet. execute copies the arguments into fields, then initialize creates
 * one-element buffers and binds them to cursor 0 of the helper class. executePrivate runs the
 * query and sets the result. The helper holds the SQL text and copies the three selected columns
 * into those buffers, so the buffer order and the column order must match.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class prc_act_actividad_id : GXProcedure
   {
      public prc_act_actividad_id( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// aP2_TARE_ACT_ID is assigned only after executePrivate has finished, so the caller receives
      /// either 1 or the stored maximum plus one.
      /// </summary>
      public void execute( long aP0_TABL_ID ,
                           long aP1_TARE_ID ,
                           out long aP2_TARE_ACT_ID )
      {
         this.AV8TABL_ID = aP0_TABL_ID;
         this.AV9TARE_ID = aP1_TARE_ID;
         this.AV10TARE_ACT_ID = 0 ;
         initialize();
         executePrivate();
         aP2_TARE_ACT_ID=this.AV10TARE_ACT_ID;
      }

      void executePrivate( )
      {
         // 1 is the answer when no row matches, because the loop body below never runs in that
         // case.
         AV10TARE_ACT_ID = 1;
         /* Using cursor P000A2 */
         pr_default.execute(0, new Object[] {AV8TABL_ID, AV9TARE_ID});
         // A status of 101 ends the loop. With LIMIT 1 and the descending order at most one row
         // arrives, and the break leaves after the first row in any case.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A71TABL_ID = P000A2_A71TABL_ID[0];
            A122TARE_ID = P000A2_A122TARE_ID[0];
            A130TARE_ACT_ID = P000A2_A130TARE_ACT_ID[0];
            // The row read holds the largest TARE_ACT_ID for this task, so stored numbers 1, 2 and
            // 5 give 6. Gaps below the maximum are never handed out.
            AV10TARE_ACT_ID = A130TARE_ACT_ID+1;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // The constructor sets IsMain to false, so connections stay open for the caller's context
         // unless IsMain is set to true elsewhere.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseCursors( )
      {
         pr_default.close(0);
      }

      public void initialize( )
      {
         P000A2_A71TABL_ID = new long[1] ;
         P000A2_A122TARE_ID = new long[1] ;
         P000A2_A130TARE_ACT_ID = new long[1] ;
         pr_default = new DataStoreProvider(context, new prc_act_actividad_id__default(),
            new Object[][] {
                new Object[] {
               P000A2_A71TABL_ID, P000A2_A122TARE_ID, P000A2_A130TARE_ACT_ID
               }
            }
         );
      }

      private long AV8TABL_ID ;
      private long AV9TARE_ID ;
      private long AV10TARE_ACT_ID ;
      private long A71TABL_ID ;
      private long A122TARE_ID ;
      private long A130TARE_ACT_ID ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P000A2_A71TABL_ID ;
      private long[] P000A2_A122TARE_ID ;
      private long[] P000A2_A130TARE_ACT_ID ;
   }

   public class prc_act_actividad_id__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000A2;
            prmP000A2 = new Object[] {
            new ParDef("@AV8TABL_ID",GXType.Int64,10,0) ,
            new ParDef("@AV9TARE_ID",GXType.Int64,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P000A2", "SELECT TABL_ID, TARE_ID, TARE_ACT_ID FROM TMTAREAS30 WHERE TABL_ID = @AV8TABL_ID AND TARE_ID = @AV9TARE_ID ORDER BY TABL_ID DESC, TARE_ID DESC, TARE_ACT_ID DESC LIMIT 1", prmP000A2)
            };
         }
      }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
          case 0 :
             ((long[]) buf[0])[0] = rslt.getLong(1);
             ((long[]) buf[1])[0] = rslt.getLong(2);
             ((long[]) buf[2])[0] = rslt.getLong(3);
             return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
          case 0 :
             stmt.SetParameter(1, (long)parms[0]);
             stmt.SetParameter(2, (long)parms[1]);
             return;
       }
    }

    public String getDataStoreName( )
    {
       return "DEFAULT";
    }

    public prc_act_actividad_id__default() : base()
    {}

  }

}
