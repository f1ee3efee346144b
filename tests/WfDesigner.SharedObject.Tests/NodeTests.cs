/*
 * Checks that every value given to Node's long constructor comes back under the matching property
 * and category through TypeDescriptor. It also checks that descriptor writes reach the typed
 * properties, and which enum values a parameterless Node holds.
 */
namespace WfDesigner.SharedObject.Tests
{
	using System.ComponentModel;
	using Xunit;

	public class NodeTests
	{
		[Fact]
		public void PropertyGridShowsEachConstructorValueUnderItsOwnPropertyAndCategory()
		{
			// The arguments come in a different order from the property list below, so a swapped
			// pair in the constructor shows up as a wrong value.
			Node node = new Node("ap", "Approve", "Approve the order", WfTaskType.Inessential, WfRouteType.Or_Split,
				WfActorType.Role, "manager", WfTriggerType.Automatic, "on-submit", "approve.exe", WfErrorHandleType.Retry, WfRunAt.Server);
			PropertyDescriptorCollection props = TypeDescriptor.GetProperties(node);
			// Each row holds a property name, the value expected from the constructor, and the
			// category string expected for it.
			object[][] expected =
			{
				new object[] { "Id", "ap", "定义" },
				new object[] { "Name", "Approve", "定义" },
				new object[] { "Decription", "Approve the order", "定义" },
				new object[] { "TaskType", WfTaskType.Inessential, "任务描述" },
				new object[] { "RouteType", WfRouteType.Or_Split, "任务描述" },
				new object[] { "ProcessName", "approve.exe", "任务描述" },
				new object[] { "RunAt", WfRunAt.Server, "任务描述" },
				new object[] { "ActorType", WfActorType.Role, "执行控制" },
				new object[] { "Actor", "manager", "执行控制" },
				new object[] { "TriggerType", WfTriggerType.Automatic, "执行控制" },
				new object[] { "TriggerParameter", "on-submit", "执行控制" },
				new object[] { "ErrorHandleType", WfErrorHandleType.Retry, "执行控制" },
			};

			// Comparing counts keeps any extra visible property from passing unnoticed.
			Assert.Equal(expected.Length, props.Count);
			foreach (object[] row in expected)
			{
				PropertyDescriptor prop = props[(string)row[0]];
				Assert.Equal(row[1], prop.GetValue(node));
				Assert.Equal(row[2], prop.Category);
				Assert.False(prop.IsReadOnly);
			}

			// Writes through the descriptors, then reads the plain properties, so grid edits and
			// code see the same state.
			props["Actor"].SetValue(node, "clerk");
			props["ErrorHandleType"].SetValue(node, WfErrorHandleType.Abort);
			Assert.Equal("clerk", node.Actor);
			Assert.Equal(WfErrorHandleType.Abort, node.ErrorHandleType);
		}

		[Fact]
		public void EmptyNodeHoldsTheFirstMemberOfEachEnum()
		{
			// Pins the values the parameterless constructor leaves in every enum property.
			Node node = new Node();

			Assert.Equal(WfTaskType.Plain, node.TaskType);
			Assert.Equal(WfRouteType.Sequence, node.RouteType);
			Assert.Equal(WfActorType.Unreserved, node.ActorType);
			Assert.Equal(WfTriggerType.Manual, node.TriggerType);
			Assert.Equal(WfRunAt.Client, node.RunAt);
			Assert.Equal(WfErrorHandleType.Ignore, node.ErrorHandleType);
		}
	}
}
