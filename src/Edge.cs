/*
 * Edge joins an upper Node to a lower Node and carries an integer path value. The two-argument
 * constructor sets the path value to 0. The ReadOnly attribute only locks the endpoints in a
 * property grid, and code can still assign them through the setters.
 */
namespace WfDesigner.SharedObject
{
	using System.ComponentModel;

	[Description("边属性描述")]
	public class Edge
	{
		private Node upper;
		private Node lower;
		private int pathValue;

		[ReadOnly(true)]
		[Description("上位节点")]
		[Category("定义")]
		public Node Upper
		{
			get
			{
				return upper;
			}
			set
			{
				upper = value;
			}
		}

		[ReadOnly(true)]
		[Description("下位节点")]
		[Category("定义")]
		public Node Lower
		{
			get
			{
				return lower;
			}
			set
			{
				lower = value;
			}
		}

		/// <summary>
		/// By its description, this value is only meaningful when Upper is an Or_Split node, but
		/// nothing here checks Upper's route type.
		/// </summary>
		[Category("定义")]
		[Description("节点路径取值，仅在上位节点为Or-Split类型时有效。该值将决定分支的选择方向")]
		public int PathValue
		{
			get
			{
				return pathValue;
			}
			set
			{
				pathValue = value;
			}
		}

		public Edge(Node upper, Node lower)
		{
			this.upper = upper;
			this.lower = lower;
			this.pathValue = 0;
		}

		public Edge(Node upper, Node lower, int pathValue)
		{
			this.upper = upper;
			this.lower = lower;
			this.pathValue = pathValue;
		}
	}
}
