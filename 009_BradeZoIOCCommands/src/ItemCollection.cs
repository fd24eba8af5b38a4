using System.Collections.Generic;
using System.Linq;

namespace BradeZo.IOC
{
	///<summary>
	///	The items of a work item: objects created or added with injection, kept in the order
	///	they were added, optionally under an id.
	///</summary>
	public class ItemCollection
	{
		#region Members
		private WorkItem _WorkItem;
		private List<KeyValuePair<string, object>> _Items = new List<KeyValuePair<string, object>>();
		#endregion

		#region Ctor
		///<summary>
		///	Initializes a instance of the class
		///</summary>
		///<param name = "workItem">WorkItem the items belong to</param>
		internal ItemCollection(WorkItem workItem)
		{
			_WorkItem = workItem;
		}
		#endregion

		#region Methods
		///<summary>
		///	Creates an item with injection and adds it.
		///</summary>
		public T AddNew<T>() where T : class
		{
			return AddNew<T>(null);
		}

		///<summary>
		///	Creates an item with injection and adds it under an id.
		///</summary>
		public T AddNew<T>(string id) where T : class
		{
			lock (_WorkItem.SyncRoot)
			{
				T item = (T)_WorkItem.Injector.Create(typeof(T));
				_Items.Add(new KeyValuePair<string, object>(id, item));
				return item;
			}
		}

		///<summary>
		///	Injects an existing object and adds it.
		///</summary>
		public object Add(object item)
		{
			lock (_WorkItem.SyncRoot)
			{
				_WorkItem.Injector.Inject(item);
				_Items.Add(new KeyValuePair<string, object>(null, item));
				return item;
			}
		}

		///<summary>
		///	Gets the item added under an id; null when there is none of that type.
		///</summary>
		public T Get<T>(string id) where T : class
		{
			lock (_WorkItem.SyncRoot)
				return _Items.Where(i => i.Key == id).Select(i => i.Value).FirstOrDefault() as T;
		}

		///<summary>
		///	Finds the items of the given type.
		///</summary>
		public IEnumerable<T> FindByType<T>()
		{
			lock (_WorkItem.SyncRoot)
				return _Items.Select(i => i.Value).OfType<T>().ToList();
		}
		#endregion
	}
}
