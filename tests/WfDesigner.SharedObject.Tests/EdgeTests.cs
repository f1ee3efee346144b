/*
 * Checks what TypeDescriptor reports for Edge's endpoint and PathValue properties, and what the
 * Edge constructors store.
 */
namespace WfDesigner.SharedObject.Tests
{
	using System.ComponentModel;
	using Xunit;

	public class EdgeTests
	{
		[Fact]
		public void PropertyGridShowsEndpointsReadOnlyAndPathValueEditable()
		{
			// Reads the descriptors from the type, so no Edge instance is needed.
			PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(Edge));

			Assert.True(props["Upper"].IsReadOnly);
			Assert.True(props["Lower"].IsReadOnly);
			Assert.False(props["PathValue"].IsReadOnly);
		}

		[Fact]
		public void EdgeUnderOrSplitKeepsItsPathValueOrZero()
		{
			Node split = new Node("split", WfTaskType.Virtual, WfRouteType.Or_Split);
			Node left = new Node("left", WfTaskType.Plain, WfRouteType.Sequence);
			Node right = new Node("right", WfTaskType.Plain, WfRouteType.Sequence);

			Edge plain = new Edge(split, left);
			Edge valued = new Edge(split, right, 2);

			// The two-argument constructor leaves PathValue at 0, even under an Or_Split.
			Assert.Equal(0, plain.PathValue);
			Assert.Equal(2, valued.PathValue);
			// Assert.Same checks reference identity, so the endpoints must be the very Node
			// objects passed in.
			Assert.Same(split, valued.Upper);
			Assert.Same(right, valued.Lower);
		}
	}
}
