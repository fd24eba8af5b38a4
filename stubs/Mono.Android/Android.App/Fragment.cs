// Stands in for Android.App.Fragment, FragmentManager and FragmentTransaction: a committed transaction runs on the
// UI loop's next turn and puts the fragment's view into the container with the given id in the activity's content.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[Register ("android/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object
	{
		public Fragment ()
		{
		}

		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Activity Activity { get; internal set; }

		public bool IsAdded { get; internal set; }

		public View View { get; internal set; }

		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

		public virtual void OnViewCreated (View view, Bundle savedInstanceState)
		{
		}
	}

	[Register ("android/app/FragmentManager", DoNotGenerateAcw = true)]
	public class FragmentManager : Java.Lang.Object
	{
		readonly Activity _Activity;
		int _LastCommit;

		internal FragmentManager (Activity activity)
		{
			_Activity = activity;
		}

		public FragmentTransaction BeginTransaction () => new FragmentTransaction (this);

		internal int Enqueue (List<Action<Activity>> operations)
		{
			UiThread.Post (() => {
				foreach (var operation in operations)
					operation (_Activity);
			});
			return ++_LastCommit;
		}
	}

	[Register ("android/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentManager _Manager;
		readonly List<Action<Activity>> _Operations = new List<Action<Activity>> ();
		bool _Committed;

		internal FragmentTransaction (FragmentManager manager)
		{
			_Manager = manager;
		}

		/// <summary>Adds the fragment: its view is created and added to the view with containerViewId.</summary>
		public FragmentTransaction Add (int containerViewId, Fragment fragment)
		{
			_Operations.Add (activity => {
				if (fragment.IsAdded)
					throw new InvalidOperationException ("Fragment already added: " + fragment);
				var container = activity.FindViewById (containerViewId) as ViewGroup;
				if (container == null)
					throw new ArgumentException ("No view found for id 0x" + containerViewId.ToString ("x") + " for fragment " + fragment);
				fragment.Activity = activity;
				fragment.IsAdded = true;
				var view = fragment.OnCreateView (activity.LayoutInflater, container, null);
				fragment.View = view;
				if (view != null) {
					container.AddView (view);
					fragment.OnViewCreated (view, null);
				}
			});
			return this;
		}

		/// <summary>Shows a hidden fragment's view again.</summary>
		public FragmentTransaction Show (Fragment fragment)
		{
			_Operations.Add (activity => {
				if (fragment.View != null)
					fragment.View.Visibility = ViewStates.Visible;
			});
			return this;
		}

		/// <summary>Schedules the transaction on the UI thread; returns its number.</summary>
		public int Commit ()
		{
			if (_Committed)
				throw new InvalidOperationException ("commit already called");
			_Committed = true;
			return _Manager.Enqueue (_Operations);
		}
	}
}
