using System;
using System.Data;

namespace wba.libCommon
{
	/// <summary>
	/// The configuration that the audit runner reads: the info getters to run, and the runner's
	/// options as key and value pairs (cvars). Read and written as XML under a "config" root.
	/// </summary>
	public class config : DataSet
	{
		public DataTable infoGetters { get; private set; }
		public runnerOptionsDataTable runnerOptions { get; private set; }

		public config()
		{
			DataSetName = "config";

			infoGetters = new DataTable("infoGetters");
			infoGetters.Columns.Add("className", typeof(string));
			infoGetters.Columns.Add("runOrder", typeof(int));
			Tables.Add(infoGetters);

			runnerOptions = new runnerOptionsDataTable();
			Tables.Add(runnerOptions);
		}

		public class runnerOptionsDataTable : DataTable
		{
			public runnerOptionsDataTable() : base("runnerOptions")
			{
				// The key is the primary key, so a file that repeats a key fails to load with a
				// ConstraintException.
				PrimaryKey = new[] { Columns.Add("key", typeof(string)) };
				Columns.Add("value", typeof(string));
			}

			/// <summary>Adds the cvar, or updates the row that has its key.</summary>
			public void setCvar(string key, object value)
			{
				var row = Rows.Find(key);
				if (row == null) Rows.Add(key, Convert.ToString(value));
				else row["value"] = Convert.ToString(value);
			}

			/// <summary>The value of the cvar, an empty string when the key is absent.</summary>
			public string getCvarString(string key)
			{
				var row = Rows.Find(key);
				return row == null ? string.Empty : row["value"].ToString();
			}

			/// <summary>The value of the cvar, false when the key is absent.</summary>
			public bool getCvarBoolean(string key)
			{
				bool value;
				return bool.TryParse(getCvarString(key), out value) && value;
			}
		}
	}
}
