/*
 * Row type for one stored blood pressure reading. Id stays 0 until insert, which DbController uses
 * to choose between insert and update.
 */
using System;
using SQLite;

namespace jalmeBexCommon.Models
{
	public class BloodPressureModel
	{
		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }
		public bool Active { get; set; }
		public int Systolic { get; set; }
		public int Diastolic { get; set; }
		public int Pulse { get; set; }
		public DateTime MeasuredDateTime { get; set; }
		public string ClinicId { get; set; }
	}
}
