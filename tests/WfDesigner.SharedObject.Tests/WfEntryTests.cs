/*
 * Checks WfEntry against a DataRow with six string columns: DBNull cells read as null, setters
 * write into the row, and ToString pads the Id.
 */
namespace WfDesigner.SharedObject.Tests
{
	using System;
	using System.Data;
	using Xunit;

	public class WfEntryTests
	{
		private static readonly string[] Columns = { "Id", "Name", "Author", "Birthday", "Description", "Remark" };

		/// <summary>
		/// Adds the row to its table before returning it; it has no defaults, so every cell starts
		/// as DBNull.
		/// </summary>
		private static DataRow NewRow()
		{
			DataTable table = new DataTable("Workflow");
			foreach (string column in Columns)
			{
				table.Columns.Add(column, typeof(string));
			}
			DataRow row = table.NewRow();
			table.Rows.Add(row);
			return row;
		}

		[Fact]
		public void DbNullCellsReadAsNull()
		{
			WfEntry entry = new WfEntry(NewRow());

			Assert.Null(entry.Id);
			Assert.Null(entry.Name);
			Assert.Null(entry.Author);
			Assert.Null(entry.Birthday);
			Assert.Null(entry.Description);
			Assert.Null(entry.Remark);
		}

		[Fact]
		public void ValuesSetThroughEntryLandInTheRowAndNullBecomesDbNull()
		{
			DataRow row = NewRow();
			WfEntry entry = new WfEntry(row);

			entry.Id = "wf1";
			entry.Name = "Leave";
			entry.Author = "li";
			entry.Birthday = "2026-12-13";
			entry.Description = "leave request";
			entry.Remark = "draft";
			// ItemArray follows the column order in Columns, so each setter must target its own
			// column.
			Assert.Equal(new object[] { "wf1", "Leave", "li", "2026-12-13", "leave request", "draft" }, row.ItemArray);

			// Setting null stores DBNull.Value in the cell, and the getter turns it back into
			// null.
			entry.Remark = null;
			Assert.Equal(DBNull.Value, row["Remark"]);
			Assert.Null(entry.Remark);
		}

		[Fact]
		public void ToStringPadsTheIdToTenCharactersBeforeTheName()
		{
			WfEntry entry = new WfEntry(NewRow());
			entry.Name = "Leave";
			// A null Id pads to ten spaces before the name.
			Assert.Equal("          Leave", entry.ToString());

			entry.Id = "wf1";
			// "wf1" is 3 characters, so 7 spaces bring it to 10.
			Assert.Equal("wf1       Leave", entry.ToString());

			entry.Id = "workflow-01";
			// An 11-character Id is not cut, so the name follows it with no space.
			Assert.Equal("workflow-01Leave", entry.ToString());
		}
	}
}
