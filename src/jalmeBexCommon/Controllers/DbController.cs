/*
 * Single shared access point to the local SQLite store that holds login history and blood pressure
 * readings. GetInstance builds one controller on first use, under a lock. Construction opens the
 * database file and probes it by reading LastClinic; if that throws, InitializeDb deletes the file
 * and recreates both tables. The other methods each run one statement on the shared Connection and
 * pass clinic ids as parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using jalmeBexCommon.Models;
using jalmeBexCommon.Util;
using jalmeBexCommon.WebService;
using SQLite;
using System.IO;

namespace jalmeBexCommon.Controllers
{
	public class DbController
	{
		private static readonly object DbLock = new object();
		private static DbController instance;

		public static DbController GetInstance()
		{
			lock (DbLock)
			{
				// Assigning inside the lock means callers that arrive together on first use all
				// get the same instance.
				return (instance = instance ?? new DbController());
			}
		}

		DbController() : this( Constants.DbPath ) {}

		DbController( string dbPath )
		{
			DbPath = dbPath;
			Connection = new SQLiteConnection( DbPath );

			try
			{
				// The value is discarded because the read is only a probe: a failing query, such
				// as one against a missing table, leads to a rebuild.
				var dummy = LastClinic;
			}
			catch( Exception )
			{
				// Any exception here deletes the existing file, including all stored history and
				// readings.
				InitializeDb();
			}
		}

		string DbPath { get; set; }
		SQLiteConnection Connection { get; set; }

		void InitializeDb()
		{
			Console.WriteLine( "Initializing db..." );
			// The open connection is closed before the file is deleted, because the delete runs on
			// the path this connection has open.
			Connection.Close();
			if( File.Exists( DbPath ) )
			{
				File.Delete( DbPath );
			}

			Thread.Sleep( 100 );
			using( var connection = new SQLiteConnection( DbPath ) )
			{
				connection.CreateTable<HistoryModel>();
				connection.CreateTable<BloodPressureModel>();
			}
			Connection = new SQLiteConnection( DbPath );
		}

		public int AddHistoryModel( HistoryModel model )
		{
			return Connection.Insert( model );
		}

		public int UpdateHistoryModel( HistoryModel model )
		{
			return Connection.Update( model );
		}

		/// <summary>
		/// An Id of 0 marks a model that has not been stored yet, so it is inserted. Any other Id
		/// updates the existing row, and the model's own Id is returned.
		/// </summary>
		public int AddUpdateBloodPressure( BloodPressureModel model )
		{
			if( model.Id == 0 )
			{
				return Connection.Insert( model );
			}

			Connection.Update( model );
			return model.Id;
		}

		public int DeleteBlodPressureMeasurement( BloodPressureModel measurement )
		{
			return Connection.Delete<BloodPressureModel>( measurement.Id );
		}

		public List<BloodPressureModel> GetBloodPressurMeasurements( string clinicId )
		{
			// Readings come back newest first, ordered by descending auto-increment Id.
			var query = "SELECT * FROM BloodPressureModel WHERE ClinicId = ? ORDER BY Id DESC";
			return Connection.Query<BloodPressureModel>( query, clinicId ).ToList();
		}

		public List<HistoryModel> CompleteHistory { get { return Connection.Table<HistoryModel>().ToList(); } }
		/// <summary>
		/// The highest HistoryId is the most recently inserted entry; the result is null when the
		/// table is empty.
		/// </summary>
		public HistoryModel LastClinic { get { return Connection.Query<HistoryModel>( "SELECT * FROM HistoryModel ORDER BY HistoryId DESC LIMIT 1" ).FirstOrDefault(); } }

		/// <summary>
		/// Returns the latest entry for one clinic, or null if it has none. Presenters use that
		/// null to tell whether the clinic has any history.
		/// </summary>
		public HistoryModel LastVisit( string clinicId )
		{
			var query = "SELECT * FROM HistoryModel WHERE ClinicId = ? ORDER BY HistoryId DESC LIMIT 1";
			return Connection.Query<HistoryModel>( query, clinicId ).FirstOrDefault();
		}

		public List<HistoryModel> LastClinics( int limit )
		{
			// Because limit is an int it is appended as digits; for example, 5 yields LIMIT 5 and
			// returns up to five newest entries.
			var query = "SELECT * FROM HistoryModel ORDER BY HistoryId DESC LIMIT " + limit;
			return Connection.Query<HistoryModel>( query ).ToList();
		}

		public int ClearHistory()
		{
			return Connection.DeleteAll<HistoryModel>();
		}

		public void DeleteHistoryForClinic( string clinicId )
		{
			// Removes every history row for the clinic, including any remembered user name stored
			// in those rows.
			Connection.Execute( "DELETE FROM HistoryModel WHERE ClinicId = ?", clinicId );
		}
	}
}
