/*
 * Makes sure one activity row has a play state. It reads the TMTAREAS30 row with the given
 * TABL_ID, TARE_ID and TARE_ACT_ID and, when that row's TARE_ACT_ESTADO_PLAY is blank, writes "S"
 * into it. execute stores the key. initialize binds buffers for cursor 0, the SELECT, and an empty
 * buffer set for cursor 1, the UPDATE. executePrivate then reads the row, updates it if needed and
 * commits. A row that already has a non-blank state is left as it is, and a key that matches no
 * row changes nothing.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class prc_completardatos_actividad : GXProcedure
   {
      public prc_completardatos_actividad( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_TABL_ID ,
                           long aP1_TARE_ID ,
                           long aP2_TARE_ACT_ID )
      {
         this.AV8TABL_ID = aP0_TABL_ID;
         this.AV9TARE_ID = aP1_TARE_ID;
         this.AV10TARE_ACT_ID = aP2_TARE_ACT_ID;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* Using cursor P000B2 */
         pr_default.execute(0, new Object[] {AV8TABL_ID, AV9TARE_ID, AV10TARE_ACT_ID});
         // The break at the end of the body means at most one row is processed, even if more than
         // one matched.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A71TABL_ID = P000B2_A71TABL_ID[0];
            A122TARE_ID = P000B2_A122TARE_ID[0];
            A130TARE_ACT_ID = P000B2_A130TARE_ACT_ID[0];
            A583TARE_ACT_ESTADO_PLAY = P000B2_A583TARE_ACT_ESTADO_PLAY[0];
            // The test below looks only at the text after trailing blanks are removed, so a stored
            // single space counts as empty and is replaced with "S".
            n583TARE_ACT_ESTADO_PLAY = P000B2_n583TARE_ACT_ESTADO_PLAY[0];
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A583TARE_ACT_ESTADO_PLAY)) )
            {
               A583TARE_ACT_ESTADO_PLAY = "S";
               // The n flag must be cleared before the update. setParameters for cursor 1 binds
               // NULL instead of the value whenever the first parameter is true, so leaving the
               // flag true would write NULL rather than "S".
               n583TARE_ACT_ESTADO_PLAY = false;
               /* Using cursor P000B3 */
               pr_default.execute(1, new Object[] {n583TARE_ACT_ESTADO_PLAY, A583TARE_ACT_ESTADO_PLAY, A71TABL_ID, A122TARE_ID, A130TARE_ACT_ID});
               pr_default.close(1);
               // Records in the Default store's smart cache that TMTAREAS30 has just been changed
               // by the update above.
               dsDefault.SmartCacheProvider.SetUpdated("TMTAREAS30");
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // The commit runs whether or not an update happened. When no update ran, this procedure
         // has made no change for it to save.
         context.CommitDataStores("prc_completardatos_actividad",pr_default);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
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
         A583TARE_ACT_ESTADO_PLAY = "";
         P000B2_A71TABL_ID = new long[1] ;
         P000B2_A122TARE_ID = new long[1] ;
         P000B2_A130TARE_ACT_ID = new long[1] ;
         P000B2_A583TARE_ACT_ESTADO_PLAY = new string[] {""} ;
         P000B2_n583TARE_ACT_ESTADO_PLAY = new bool[] {false} ;
         // The second, empty buffer array belongs to cursor 1, the UPDATE, which returns no
         // columns. The first array's order must match the five values that getResults writes for
         // cursor 0.
         pr_default = new DataStoreProvider(context, new prc_completardatos_actividad__default(),
            new Object[][] {
                new Object[] {
               P000B2_A71TABL_ID, P000B2_A122TARE_ID, P000B2_A130TARE_ACT_ID, P000B2_A583TARE_ACT_ESTADO_PLAY, P000B2_n583TARE_ACT_ESTADO_PLAY
               }
               , new Object[] {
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
      private bool n583TARE_ACT_ESTADO_PLAY ;
      private string A583TARE_ACT_ESTADO_PLAY ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P000B2_A71TABL_ID ;
      private long[] P000B2_A122TARE_ID ;
      private long[] P000B2_A130TARE_ACT_ID ;
      private string[] P000B2_A583TARE_ACT_ESTADO_PLAY ;
      private bool[] P000B2_n583TARE_ACT_ESTADO_PLAY ;
   }

   public class prc_completardatos_actividad__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000B2;
            prmP000B2 = new Object[] {
            new ParDef("@AV8TABL_ID",GXType.Int64,10,0) ,
            new ParDef("@AV9TARE_ID",GXType.Int64,10,0) ,
            new ParDef("@AV10TARE_ACT_ID",GXType.Int64,10,0)
            };
            Object[] prmP000B3;
            prmP000B3 = new Object[] {
            new ParDef("@TARE_ACT_ESTADO_PLAY",GXType.Char,1,0){Nullable=true} ,
            new ParDef("@TABL_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ACT_ID",GXType.Int64,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P000B2", "SELECT TABL_ID, TARE_ID, TARE_ACT_ID, TARE_ACT_ESTADO_PLAY FROM TMTAREAS30 WHERE TABL_ID = @AV8TABL_ID AND TARE_ID = @AV9TARE_ID AND TARE_ACT_ID = @AV10TARE_ACT_ID", prmP000B2)
               ,new CursorDef("P000B3", "UPDATE TMTAREAS30 SET TARE_ACT_ESTADO_PLAY=@TARE_ACT_ESTADO_PLAY WHERE TABL_ID = @TABL_ID AND TARE_ID = @TARE_ID AND TARE_ACT_ID = @TARE_ACT_ID", prmP000B3)
            };
         }
      }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
          // getString(4, 1) reads the one-character state, and wasNull(4), called right after,
          // records whether that same column was null.
          case 0 :
             ((long[]) buf[0])[0] = rslt.getLong(1);
             ((long[]) buf[1])[0] = rslt.getLong(2);
             ((long[]) buf[2])[0] = rslt.getLong(3);
             ((string[]) buf[3])[0] = rslt.getString(4, 1);
             ((bool[]) buf[4])[0] = rslt.wasNull(4);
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
             stmt.SetParameter(3, (long)parms[2]);
             return;
          case 1 :
             // parms[0] is the null flag and parms[1] the value, so the nullable column takes two
             // array slots while each key column takes one. parms[2] to parms[4] therefore land in
             // positions 2 to 4.
             if ( (bool)parms[0] )
             {
                stmt.setNull( 1 , GXType.Char );
             }
             else
             {
                stmt.SetParameter(1, (string)parms[1]);
             }
             stmt.SetParameter(2, (long)parms[2]);
             stmt.SetParameter(3, (long)parms[3]);
             stmt.SetParameter(4, (long)parms[4]);
             return;
       }
    }

    public String getDataStoreName( )
    {
       return "DEFAULT";
    }

    public prc_completardatos_actividad__default() : base()
    {}

  }

}
