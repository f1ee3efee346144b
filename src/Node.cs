/*
 * Node holds the definition of one workflow task: its identity, task and route kinds, its actor,
 * its trigger, the program that runs it, where it runs and how it handles failure. Each property
 * passes straight through to its backing field with no validation. Category and Description
 * attributes group the properties for a property grid. The enums the properties use are declared
 * alongside Node, together with WfExecutedStatus.
 */
namespace WfDesigner.SharedObject
{
	using System.ComponentModel;

	/// <summary>
	/// 任务描述指出任务的具体属性
	/// </summary>
	/// 
	[Description("节点属性定义")]
	public class Node
	{
		#region 任务参数

		private string id;
		private string name;
		private string description;

		/// <summary>
		/// Only these two fields and id are set by every constructor that takes arguments. All
		/// other fields keep their defaults unless assigned.
		/// </summary>
		private WfTaskType taskType;
		private WfRouteType routeType;

		private WfActorType actorType;
		private string actor;
		private WfTriggerType triggerType;
		private string triggerParameter;

		/// <summary>
		/// By its description, processName applies only when triggerType is not Manual, and the
		/// setter does not enforce this.
		/// </summary>
		private string processName;

		private WfRunAt runAt;
		private WfErrorHandleType errorHandleType;
		#endregion

		[Category("定义")]
		[Description("节点任务的唯一性标识，建议使用任务名字的缩写")]
		public string Id
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}

		[Category("定义")]
		[Description("节点任务名，用来显示在任务列表中")]
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}


		/// <summary>
		/// Decription reads and writes the description field, and the 12-argument constructor fills
		/// that field from its desc parameter.
		/// </summary>
		[Description("节点任务的简要描述")]
		[Category("定义")]
		public string Decription
		{
			get
			{
				return description;
			}
			set
			{
				description = value;
			}
		}

		[Category("任务描述")]
		[Description("任务类型，包括普通任务Plain、毛刺任务Inessential和虚任务Virtual")]
		public WfTaskType TaskType
		{
			get
			{
				return this.taskType;
			}
			set
			{
				this.taskType = value;
			}
		}

		[Category("任务描述")]
		[Description("节点路由类型，指定其任务方式")]
		public WfRouteType RouteType
		{
			get
			{
				return this.routeType;
			}
			set
			{
				this.routeType = value;
			}
		}

		[Category("任务描述")]
		[Description("执行任务的程序名。仅当触发类型非Manual方式时有效")]
		public string ProcessName
		{
			get
			{
				return this.processName;
			}
			set
			{
				this.processName = value;
			}
		}

		[Category("任务描述")]
		[Description("任务执行位置，包括在客户端运行Client和服务器端运行Server")]
		public WfRunAt RunAt
		{
			get
			{
				return this.runAt;
			}
			set
			{
				this.runAt = value;
			}
		}

		[Category("执行控制")]
		[Description("执行者类型，包括指定用户User、指定角色Role、动态指定DynamicAssign和不指定Unreserved")]
		public WfActorType ActorType
		{
			get
			{
				return this.actorType;
			}
			set
			{
				this.actorType = value;
			}
		}

		[Category("执行控制")]
		[Description("任务执行者，根据执行者类型进行解释，可以是用户名或角色名")]
		public string Actor
		{
			get
			{
				return this.actor;
			}
			set
			{
				this.actor = value;
			}
		}

		[Description("任务触发方式，可以是人工执行manual、自动出发Automatic、定时执行Time或事件触发Event。后两种暂不支持")]
		[Category("执行控制")]
		public WfTriggerType TriggerType
		{
			get
			{
				return this.triggerType;
			}
			set
			{
				this.triggerType = value;
			}
		}
		
		[Description("触发条件，根据触发方式决定")]
		[Category("执行控制")]
		public string TriggerParameter
		{
			get
			{
				return this.triggerParameter;
			}
			set
			{
				this.triggerParameter = value;
			}
		}

		[Category("执行控制")]
		[Description("任务执行失败时采取的动作，包括忽略Ignore、重新执行Retry和终止工作流Abort")]
		public WfErrorHandleType ErrorHandleType
		{
			get
			{
				return this.errorHandleType;
			}
			set
			{
				this.errorHandleType = value;
			}
		}

		#region 构造函数
		/// <summary>
		/// Every string is left null and every enum is left at its value 0. An untouched Node is
		/// therefore a Plain, Sequence, Unreserved, Manual, Ignore, Client task with no id.
		/// </summary>
		public Node()
		{
		}

		/// <summary>
		/// Only id, taskType and routeType are set here, so name, actor, processName and the other
		/// fields keep their defaults.
		/// </summary>
		public Node(string id, WfTaskType taskType, WfRouteType routeType)
		{
			this.id = id;
			this.taskType = taskType;
			this.routeType = routeType;
		}

		/// <summary>
		/// Five of these arguments are strings (name, desc, actor, triggerParameter, processName),
		/// so passing them in the wrong order still compiles and silently fills the wrong fields.
		/// errorHandleType comes before runAt here, the reverse of the field order.
		/// </summary>
		public Node(string id, string name, string desc, WfTaskType taskType, WfRouteType routeType, WfActorType actorType, string actor, WfTriggerType triggerType, string triggerParameter, string processName, WfErrorHandleType errorHandleType, WfRunAt runAt)
		{
			this.id = id;
			this.name = name;
			this.description = desc;
			this.taskType = taskType;
			this.routeType = routeType;
			this.actorType = actorType;
			this.actor = actor;
			this.triggerType = triggerType;
			this.triggerParameter = triggerParameter;
			this.processName = processName;
			this.errorHandleType = errorHandleType;
			this.runAt = runAt;
		}
		#endregion
	}

	/// <summary>
	/// 指定任务执行者类型：不指定执行者、指定角色、指定用户、动态指定
	/// </summary>
	public enum WfActorType
	{
		/// <summary>
		/// No member has an explicit value, so each is numbered from 0 in declaration order.
		/// Reordering members changes what default values and integer casts mean.
		/// </summary>
		Unreserved,
		Role,
		User,
		DynamicAssign
	}

	/// <summary>
	/// 指定触发类型：人工执行、定时执行、自动执行、事件驱动执行
	/// </summary>
	public enum WfTriggerType
	{
		Manual,
		Automatic,
		Time,
		Event_Driven
	}

	/// <summary>
	/// 任务出现故障时的故障处理类型：忽略、重试、异常终止
	/// </summary>
	public enum WfErrorHandleType
	{
		Ignore,
		Retry,
		Abort
	}

	/// <summary>
	/// 任务执行类型：虚工作、伪工作、真实（需要花费时间和资源）工作
	/// </summary>
	public enum WfTaskType
	{
		Plain,
		Inessential,
		Virtual
	}

	/// <summary>
	/// Or_Split is the route type that Edge.PathValue is described as depending on. Sequence is
	/// value 0, so it is the default for a new Node.
	/// </summary>
	public enum WfRouteType
	{
		Sequence,
		And_Split,
		And_Join,
		Or_Split,
		Or_Join,
		Start,
		End
	}
	
	/// <summary>
	/// 定义工作的执行状态
	/// </summary>
	public enum WfExecutedStatus
	{
		/// <summary>
		/// Virgin is value 0, so a default WfExecutedStatus is Virgin.
		/// </summary>
		Virgin,
		Executing,
		Finished,
		AbnormalFinished
	}

	/// <summary>
	/// 任务在服务器端执行还是在客户端执行
	/// </summary>
	public enum WfRunAt
	{
		/// <summary>
		/// Client is value 0, so RunAt defaults to Client.
		/// </summary>
		Client,
		Server
	}

}
