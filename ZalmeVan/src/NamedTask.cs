/*
 * Pairs a display name with a Task; NamedTaskData adds a free-form string, and ListNamedTask
 * exposes the tasks of its entries as a sequence.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ZalmeVan
{
    public class NamedTask
	{
		public string name;
		public Task task;
		public NamedTask(string name)
		{
			this.name = name;
		}

		public NamedTask(string name, Task task)
		{
			this.name = name;
			this.task = task;
		}

		public string Name => name;

		public Task Task
		{
			get => task;
			set => task = value;
		}
	}

	public class NamedTaskData : NamedTask
	{
		private string data;

		public NamedTaskData(string name) : base(name)
		{
		}

		public NamedTaskData(string name, Task task, string data) : base(name, task)
		{
			this.data = data;
		}

		public string Data { get => data; set => data = value; }
	}

	public class ListNamedTask : List<NamedTask>
	{
		/// <summary>
		/// Projected lazily on each enumeration; entries built with the name-only constructor
		/// contribute null.
		/// </summary>
		public IEnumerable<Task> Tasks => this.Select(t => t.Task);
	}
}
