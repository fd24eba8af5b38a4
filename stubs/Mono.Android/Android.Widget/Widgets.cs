// Stands in for the Android.Widget views the app and the bindings use: FrameLayout and LinearLayout lay out their
// children, ProgressBar and TextView hold their state, Toast is printed by the host on standard output.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context)
		{
		}

		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Every child fills the frame.</summary>
		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			for (var i = 0; i < ChildCount; i++) {
				var child = GetChildAt (i);
				// Unlike Android's FrameLayout, padding, margins, gravity and the child's own
				// layout size are all ignored here.
				child.Measure (MeasureSpec.MakeMeasureSpec (r - l, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec (b - t, MeasureSpecMode.Exactly));
				child.Layout (0, 0, r - l, b - t);
			}
		}
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context)
		{
		}

		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Children are stacked from the top, each as wide as the layout; a child matching its parent takes the height left.</summary>
		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			// This always stacks vertically and ignores weight, padding and margins, whereas
			// Android's LinearLayout defaults to horizontal orientation.
			var top = 0;
			for (var i = 0; i < ChildCount; i++) {
				var child = GetChildAt (i);
				var height = child.LayoutParameters?.Height ?? ViewGroup.LayoutParams.WrapContent;
				var heightSpec = height >= 0 ? MeasureSpec.MakeMeasureSpec (height, MeasureSpecMode.Exactly)
					: height == ViewGroup.LayoutParams.MatchParent ? MeasureSpec.MakeMeasureSpec (Math.Max (0, b - t - top), MeasureSpecMode.Exactly)
					: MeasureSpec.MakeMeasureSpec (Math.Max (0, b - t - top), MeasureSpecMode.AtMost);
				child.Measure (MeasureSpec.MakeMeasureSpec (r - l, MeasureSpecMode.Exactly), heightSpec);
				child.Layout (0, top, r - l, top + child.MeasuredHeight);
				top += child.MeasuredHeight;
			}
		}
	}

	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public class ProgressBar : View
	{
		public ProgressBar (Context context) : base (context)
		{
		}

		protected ProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool Indeterminate { get; set; }
	}

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : View
	{
		public TextView (Context context) : base (context)
		{
		}

		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Text { get; set; }
	}

	[Register ("android/widget/DatePicker", DoNotGenerateAcw = true)]
	public class DatePicker : FrameLayout
	{
		protected DatePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/widget/DatePicker$OnDateChangedListener", "", "Android.Widget.DatePicker/IOnDateChangedListenerInvoker")]
		public interface IOnDateChangedListener : IJavaObject
		{
			void OnDateChanged (DatePicker view, int year, int monthOfYear, int dayOfMonth);
		}
	}

	[Register ("android/widget/TimePicker", DoNotGenerateAcw = true)]
	public class TimePicker : FrameLayout
	{
		protected TimePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/widget/TimePicker$OnTimeChangedListener", "", "Android.Widget.TimePicker/IOnTimeChangedListenerInvoker")]
		public interface IOnTimeChangedListener : IJavaObject
		{
			void OnTimeChanged (TimePicker view, int hourOfDay, int minute);
		}
	}

	[Register ("android/widget/NumberPicker", DoNotGenerateAcw = true)]
	public class NumberPicker : LinearLayout
	{
		protected NumberPicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}

	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public class Toast : Java.Lang.Object
	{
		readonly string _Text;

		Toast (string text)
		{
			_Text = text;
		}

		/// <summary>
		/// The context and duration are ignored here, while Android's Toast uses both.
		/// </summary>
		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);

		public void Show ()
		{
			// This writes to standard output instead of showing a view on screen as Android does.
			Console.WriteLine ("[toast] " + _Text);
		}
	}
}
