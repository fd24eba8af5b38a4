// Stands in for Android.Views.View and ViewGroup: a view tree with ids, visibility, enabled state, click events and
// the measure/layout passes, plus Window and ContextThemeWrapper.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	public enum LayerType
	{
		None = 0,
		Software = 1,
		Hardware = 2,
	}

	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 1073741824,
		AtMost = -2147483648,
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		public View (Context context)
		{
			Context = context;
			Enabled = true;
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; }

		public ViewGroup Parent { get; internal set; }

		public int Id { get; set; } = -1;

		public virtual bool Enabled { get; set; }

		public virtual ViewStates Visibility { get; set; }

		public bool LongClickable { get; set; }

		public bool DrawingCacheEnabled { get; set; }

		public int NextFocusForwardId { get; set; } = -1;

		public ViewGroup.LayoutParams LayoutParameters { get; set; }

		/// <summary>
		/// The layer type is neither kept nor used here, unlike Android, which renders the view
		/// through the chosen layer.
		/// </summary>
		public void SetLayerType (LayerType layerType, Android.Graphics.Paint paint)
		{
		}

		public event EventHandler Click;

		/// <summary>This view when it has the id, else the first view with it below this one, else null.</summary>
		public View FindViewById (int id) => id == -1 ? null : FindViewTraversal (id);

		internal virtual View FindViewTraversal (int id) => Id == id ? this : null;

		#region Measure and layout

		public int MeasuredWidth { get; private set; }

		public int MeasuredHeight { get; private set; }

		int _Left, _Top, _Right, _Bottom;

		public void Measure (int widthMeasureSpec, int heightMeasureSpec)
		{
			OnMeasure (widthMeasureSpec, heightMeasureSpec);
		}

		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			// Where the spec is unspecified, Android's default measure takes the suggested minimum
			// from the minimum size and background, but here that size is 0.
			SetMeasuredDimension (GetDefaultSize (0, widthMeasureSpec), GetDefaultSize (0, heightMeasureSpec));
		}

		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight)
		{
			MeasuredWidth = measuredWidth;
			MeasuredHeight = measuredHeight;
		}

		public static int GetDefaultSize (int size, int measureSpec) => MeasureSpec.GetMode (measureSpec) == MeasureSpecMode.Unspecified ? size : MeasureSpec.GetSize (measureSpec);

		public void Layout (int l, int t, int r, int b)
		{
			var changed = l != _Left || t != _Top || r != _Right || b != _Bottom;
			_Left = l;
			_Top = t;
			_Right = r;
			_Bottom = b;
			OnLayout (changed, l, t, r, b);
		}

		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
		}

		public static class MeasureSpec
		{
			const int ModeMask = 3 << 30;

			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & ~ModeMask) | ((int) mode & ModeMask);

			public static MeasureSpecMode GetMode (int measureSpec) => (MeasureSpecMode) (measureSpec & ModeMask);

			public static int GetSize (int measureSpec) => measureSpec & ~ModeMask;
		}

		#endregion

		[Register ("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
		public interface IOnClickListener : IJavaObject
		{
			void OnClick (View v);
		}

		[Register ("android/view/View$OnLongClickListener", "", "Android.Views.View/IOnLongClickListenerInvoker")]
		public interface IOnLongClickListener : IJavaObject
		{
			bool OnLongClick (View v);
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View
	{
		readonly List<View> _Children = new List<View> ();

		protected ViewGroup (Context context) : base (context)
		{
		}

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int ChildCount => _Children.Count;

		public View GetChildAt (int index) => index >= 0 && index < _Children.Count ? _Children [index] : null;

		public virtual void AddView (View child)
		{
			AddView (child, child.LayoutParameters ?? new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent));
		}

		/// <summary>Adds the child at the end; a view that already has a parent cannot be added again.</summary>
		public virtual void AddView (View child, LayoutParams @params)
		{
			// Android throws Java.Lang.IllegalArgumentException for a null child and
			// Java.Lang.IllegalStateException for a child that has a parent, where this stub
			// throws ArgumentNullException and InvalidOperationException.
			if (child == null)
				throw new ArgumentNullException (nameof (child));
			if (child.Parent != null)
				throw new InvalidOperationException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			child.LayoutParameters = @params;
			child.Parent = this;
			_Children.Add (child);
		}

		internal override View FindViewTraversal (int id)
		{
			if (Id == id)
				return this;
			foreach (var child in _Children) {
				var found = child.FindViewTraversal (id);
				if (found != null)
					return found;
			}
			return null;
		}

		protected abstract override void OnLayout (bool changed, int l, int t, int r, int b);

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public int Width { get; set; }

			public int Height { get; set; }
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
		public class MarginLayoutParams : LayoutParams
		{
			/// <summary>
			/// Only the JNI-handle constructor is here, so these parameters cannot be made from a
			/// width and height as they can on Android.
			/// </summary>
			protected MarginLayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}

	[Register ("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
	public class ContextThemeWrapper : ContextWrapper
	{
		public ContextThemeWrapper (Context @base, int themeResId) : base (@base)
		{
			ThemeResId = themeResId;
		}

		protected ContextThemeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal int ThemeResId { get; private set; }

		/// <summary>
		/// Only the id is stored and no theme is applied, unlike Android, where the theme gives
		/// attribute values to the views made afterwards.
		/// </summary>
		public virtual void SetTheme (int resid)
		{
			ThemeResId = resid;
		}
	}

	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public class Window : Java.Lang.Object
	{
		internal Window (ICallback callback)
		{
			Callback = callback;
		}

		protected Window (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Receives the window's key, touch and menu events (the activity, unless replaced).</summary>
		public ICallback Callback { get; set; }

		[Register ("android/view/Window$Callback", "", "Android.Views.Window/ICallbackInvoker")]
		public interface ICallback : IJavaObject
		{
		}
	}

	[Register ("android/view/SurfaceView", DoNotGenerateAcw = true)]
	public class SurfaceView : View
	{
		protected SurfaceView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/ActionMode", DoNotGenerateAcw = true)]
	public abstract class ActionMode : Java.Lang.Object
	{
		protected ActionMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/view/ActionMode$Callback", "", "Android.Views.ActionMode/ICallbackInvoker")]
		public interface ICallback : IJavaObject
		{
			bool OnActionItemClicked (ActionMode mode, IMenuItem item);
			bool OnCreateActionMode (ActionMode mode, IMenu menu);
			void OnDestroyActionMode (ActionMode mode);
			bool OnPrepareActionMode (ActionMode mode, IMenu menu);
		}
	}

	[Flags]
	public enum MetaKeyStates
	{
		None = 0,
	}
}
