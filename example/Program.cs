/*
 * Builds a six-node workflow that splits on an Or_Split into two tasks and joins them again, then
 * prints each edge with its PathValue. It lists the properties a property grid would show for one
 * Node and one Edge, read through TypeDescriptor. Two string rows in a DataTable are wrapped in
 * WfEntry and printed through its ToString. A rename through a new WfEntry is then read back from
 * the table cell.
 */
namespace WfDesigner.SharedObject.Example
{
	using System;
	using System.ComponentModel;
	using System.Data;

	public static class Program
	{
		public static void Main()
		{
			// A small workflow: Start, an Or_Split choosing between two tasks by PathValue, Or_Join, End.
			Node start = new Node("start", WfTaskType.Virtual, WfRouteType.Start);
			Node split = new Node("split", WfTaskType.Virtual, WfRouteType.Or_Split);
			Node approve = new Node("approve", "Approve", "Approve the request", WfTaskType.Plain, WfRouteType.Sequence,
				WfActorType.Role, "manager", WfTriggerType.Manual, null, null, WfErrorHandleType.Retry, WfRunAt.Client);
			Node reject = new Node("reject", WfTaskType.Plain, WfRouteType.Sequence);
			Node join = new Node("join", WfTaskType.Virtual, WfRouteType.Or_Join);
			Node end = new Node("end", WfTaskType.Virtual, WfRouteType.End);
			Edge[] edges =
			{
				new Edge(start, split),
				new Edge(split, approve, 1),
				new Edge(split, reject, 2),
				new Edge(approve, join),
				new Edge(reject, join),
				new Edge(join, end),
			};
			Console.WriteLine("Workflow:");
			foreach (Edge edge in edges)
			{
				Console.WriteLine("  {0} -> {1} ({2})", edge.Upper.Id, edge.Lower.Id, edge.PathValue);
			}

			PrintProperties(approve);
			// edges[1] is the split-to-approve edge, so its PathValue of 1 shows up in the
			// listing.
			PrintProperties(edges[1]);

			DataTable table = new DataTable("Workflow");
			foreach (string column in new[] { "Id", "Name", "Author", "Birthday", "Description", "Remark" })
			{
				table.Columns.Add(column, typeof(string));
			}
			table.Rows.Add("leave", "Leave request", "li", "2026-12-13", "Ask for days off", null);
			table.Rows.Add("expense", "Expense claim", "wang", "2026-12-01", "Claim travel costs", "draft");
			Console.WriteLine("Records:");
			foreach (DataRow row in table.Rows)
			{
				Console.WriteLine("  [{0}]", new WfEntry(row));
			}
			// This WfEntry is dropped right away, so the new name only persists if the setter
			// writes into the DataRow, which the next line checks.
			new WfEntry(table.Rows[1]).Name = "Travel expense claim";
			Console.WriteLine("Renamed through WfEntry, table cell now: {0}", table.Rows[1]["Name"]);
		}

		private static void PrintProperties(object component)
		{
			Console.WriteLine("{0} in the property grid:", component.GetType().Name);
			foreach (PropertyDescriptor prop in TypeDescriptor.GetProperties(component))
			{
				object value = prop.GetValue(component);
				// Property values that are Nodes print by their Id instead of their ToString.
				value = value is Node node ? node.Id : value;
				// The widths pad category, name and value to 6, 16 and 20 characters; longer
				// values are not cut, so they push the later columns right.
				Console.WriteLine("  {0,-6} {1,-16} {2,-20} {3}", prop.Category, prop.Name, value, prop.IsReadOnly ? "read-only" : "editable");
			}
		}
	}
}
