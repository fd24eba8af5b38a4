/*
 * Two event argument types: one carries a single value of any type, the other a list of selected
 * objects and a flag for keeping the overall selection.
 */
using System;
using System.Collections.Generic;

namespace BradeZo.Framework
{
	public class SingleParameterEventArgs<T>: EventArgs
	{
		// constructeur
		public SingleParameterEventArgs(T value)
		{
			this.Value = value;
		}
		
		public T Value { get; set; }
	}
	
	
	
	public class SelectedObjectsListEventArgs: EventArgs
	{
		public SelectedObjectsListEventArgs(List<object> selectedObjects, Boolean keepOverallSelection)
		{
			this.SelectedObjects = selectedObjects;
			this.KeepOverallSelection = keepOverallSelection;
		}
		
		public List<object> SelectedObjects {  get; set; }
		
		public Boolean KeepOverallSelection { get; set; }
	}
}
