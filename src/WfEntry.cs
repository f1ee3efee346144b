/*
 * WfEntry is a thin view over one DataRow, exposing six string columns as properties. Reads and
 * writes go directly to the row, so changes are visible to anyone else holding it. Each getter
 * turns DBNull into null, and every listed column must exist in the row's table.
 */
namespace WfDesigner.SharedObject
{
	using System;
	using System.Data;

	/// <summary>
	/// 表示一个工作流的一条记录
	/// </summary>
	public class WfEntry
	{
		/// <summary>
		/// This row is the only state, and the caller keeps ownership of it.
		/// </summary>
		private DataRow data;
		/// <summary>
		/// 基于DataRow构造一个WfEntry
		/// </summary>
		/// <param name="row">得出WfEntry所依据的DataRow</param>
		public WfEntry(DataRow row)
		{
			data = row;
		}
		/// <summary>
		/// 工作流的唯一编号，由开发者指定
		/// </summary>
		public string Id
		{
			get
			{
				// The (string) cast throws if the column holds a non-string value, for example a
				// DateTime in Birthday.
				return (data["Id"] is System.DBNull)?null:(string)data["Id"];
			}
			set
			{
				data["Id"] = value;
			}
		}
		/// <summary>
		/// 工作流名称
		/// </summary>
		public string Name
		{
			get
			{
				return (data["Name"] is System.DBNull)?null:(string)data["Name"];
			}
			set
			{
				data["Name"] = value;
			}
		}
		/// <summary>
		/// 工作流作者
		/// </summary>
		public string Author
		{
			get
			{
				return (data["Author"] is System.DBNull)?null:(string)data["Author"];
			}
			set
			{
				data["Author"] = value;
			}
		}
		/// <summary>
		/// 工作流创建日期
		/// </summary>
		public string Birthday
		{
			get
			{
				return (data["Birthday"] is System.DBNull)?null:(string)data["Birthday"];
			}
			set
			{
				data["Birthday"] = value;
			}
		}
		/// <summary>
		/// 工作流描述
		/// </summary>
		public string Description
		{
			get
			{
				return (data["Description"] is System.DBNull)?null:(string)data["Description"];
			}
			set
			{
				data["Description"] = value;
			}
		}
		/// <summary>
		/// 工作流备注信息
		/// </summary>
		public string Remark
		{
			get
			{
				return (data["Remark"] is System.DBNull)?null:(string)data["Remark"];
			}
			set
			{
				data["Remark"] = value;
			}
		}
	
		public override string ToString()
		{
			// With Id "WF1" and Name "Approve", the result is "WF1" followed by 7 spaces and then
			// "Approve". A null Id gives 10 spaces, and an Id longer than 10 characters is not
			// truncated.
			return (this.Id ?? string.Empty).PadRight(10) + this.Name;
		}

	}
}
