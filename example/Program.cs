// The host's part: serves the component and the gxgral.js stand-in, creates the database from
// src/schema.sql when the file is missing, and names the signed-in user (the sign-in stand-in).
// Settings: Database (the SQLite file, default backend.db) and User (the signed-in user).
using System.IO;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Programs;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Data.Sqlite;

WebApplication app = WebApplication.Create( args );
GxSettings.DatabaseFile = app.Configuration["Database"] ?? "backend.db";
GxSettings.SignedInUser = app.Configuration["User"] ?? "";
if ( ! File.Exists( GxSettings.DatabaseFile ) )
{
   using SqliteConnection db = new SqliteConnection( "Data Source=" + GxSettings.DatabaseFile );
   db.Open( );
   using SqliteCommand cmd = db.CreateCommand( );
   cmd.CommandText = File.ReadAllText( Path.Combine( System.AppContext.BaseDirectory, "schema.sql" ) );
   cmd.ExecuteNonQuery( );
}
app.Map( "/trn_act_actividad.aspx", GxHost.Run<trn_act_actividad> );
app.MapGet( "/gxgral.js", ( ) => Results.Text( GxHost.GxgralJs, "text/javascript" ) );
app.Run( );
