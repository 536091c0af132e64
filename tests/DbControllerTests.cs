/*
 * Tests the device database controller directly: the per-clinic visit history and the blood
 * pressure readings. xUnit creates a new instance for each test, so the constructor clears the
 * history before every test; the database file itself is shared by the whole process.
 */
using System;
using System.Linq;
using jalmeBexCommon;
using jalmeBexCommon.Controllers;
using jalmeBexCommon.Models;
using SQLite;
using Xunit;

namespace Tests
{
	public class DbControllerTests
	{
		readonly DbController db;

		public DbControllerTests()
		{
			TestEnvironment.Init();
			db = DbController.GetInstance();
			db.ClearHistory();
		}

		/// <summary>
		/// Adds a visit to the clinic stamped with the current time. A null user name stays null,
		/// as LastVisit later shows.
		/// </summary>
		void Visit( string clinicId, string userName )
		{
			db.AddHistoryModel( new HistoryModel { ClinicId = clinicId, ClinicName = "Klinik " + clinicId, UserName = userName, VisitDateTime = DateTime.Now } );
		}

		[Fact]
		public void HistoryKnowsTheLatestVisitPerClinicAndOverall()
		{
			Assert.Null( db.LastClinic );
			Visit( "A", "0101901234" );
			// Opens the database file itself to check that the user name is not stored as plain
			// text, while LastVisit still returns it as it was given.
			using( var file = new SQLiteConnection( Constants.DbPath ) )
			{
				Assert.DoesNotContain( "0101901234", file.QueryScalars<string>( "SELECT UserName FROM HistoryModel" ) );
			}
			Assert.Equal( "0101901234", db.LastVisit( "A" ).UserName );
			Visit( "B", null );
			Visit( "A", null );

			Assert.Equal( "A", db.LastClinic.ClinicId );
			Assert.Null( db.LastVisit( "A" ).UserName );
			Assert.Null( db.LastVisit( "C" ) );
			// A was visited twice and B once, yet LastClinics(2) gives A then B: the latest visit
			// comes first and each clinic appears once.
			Assert.Equal( new[] { "A", "B" }, db.LastClinics( 2 ).Select( h => h.ClinicId ) );

			db.DeleteHistoryForClinic( "A" );
			Assert.Null( db.LastVisit( "A" ) );
			Assert.Equal( "B", db.LastClinic.ClinicId );

			// After A is deleted only B's single visit remains, so ClearHistory reports one row
			// removed.
			Assert.Equal( 1, db.ClearHistory() );
			Assert.Empty( db.CompleteHistory );
		}

		[Fact]
		public void BloodPressureReadingsAreAddedUpdatedListedNewestFirstAndDeleted()
		{
			// The constructor clears only the history, so leftover readings for this clinic are
			// removed first.
			foreach( var old in db.GetBloodPressurMeasurements( "bp" ) )
			{
				db.DeleteBlodPressureMeasurement( old );
			}
			var first = new BloodPressureModel { ClinicId = "bp", Systolic = 120, Diastolic = 80, Pulse = 60 };
			var second = new BloodPressureModel { ClinicId = "bp", Systolic = 130, Diastolic = 85, Pulse = 70 };
			Assert.Equal( 1, db.AddUpdateBloodPressure( first ) );
			db.AddUpdateBloodPressure( second );
			db.AddUpdateBloodPressure( new BloodPressureModel { ClinicId = "other" } );

			first.Systolic = 125;
			// Adding a new reading returns 1, while updating a stored reading returns its Id.
			Assert.Equal( first.Id, db.AddUpdateBloodPressure( first ) );

			var readings = db.GetBloodPressurMeasurements( "bp" );
			// The reading for clinic "other" is left out. The second reading is listed before the
			// first, and updating the first did not move it.
			Assert.Equal( new[] { 130, 125 }, readings.Select( r => r.Systolic ) );

			Assert.Equal( 1, db.DeleteBlodPressureMeasurement( second ) );
			Assert.Equal( new[] { first.Id }, db.GetBloodPressurMeasurements( "bp" ).Select( r => r.Id ) );
		}
	}
}
