/*
 * Declares .NET attribute classes that mirror Java annotations in the butterknife package, one
 * class per annotation. AnnotationAttribute ties each class to its Java annotation name, and
 * Register ties each property to a Java annotation element, so the Register string, not the C#
 * name, must match the Java side. The classes hold no logic or shared state; they only carry
 * integer values.
 */
using System;
using Android.Runtime;

namespace Butterknife
{
	[global::Android.Runtime.AnnotationAttribute ("butterknife.BindArray")]
	public class BindArrayAttribute : Attribute
	{
		[global::Android.Runtime.Register ("value")]
		public int Value { get; set; }
	}

	[global::Android.Runtime.AnnotationAttribute ("butterknife.BindBitmap")]
	public class BindBitmapAttribute : Attribute
	{
		[global::Android.Runtime.Register ("value")]
		public int Value { get; set; }
	}

	[global::Android.Runtime.AnnotationAttribute ("butterknife.BindBool")]
	public class BindBoolAttribute : Attribute
	{
		[global::Android.Runtime.Register ("value")]
		public int Value { get; set; }
	}

	[global::Android.Runtime.AnnotationAttribute ("butterknife.BindColor")]
	public class BindColorAttribute : Attribute
	{
		[global::Android.Runtime.Register ("value")]
		public int Value { get; set; }
	}

	[global::Android.Runtime.AnnotationAttribute ("butterknife.BindDimen")]
	public class BindDimenAttribute : Attribute
	{
		[global::Android.Runtime.Register ("value")]
		public int Value { get; set; }
	}

	[global::Android.Runtime.AnnotationAttribute ("butterknife.BindDrawable")]
	public class BindDrawableAttribute : Attribute
	{
		/// <summary>
		/// This is the only class with a second element besides value, and it is mapped to the Java
		/// element named tint.
		/// </summary>
		[global::Android.Runtime.Register ("tint")]
		public int Tint { get; set; }

		[global::Android.Runtime.Register ("value")]
		public int Value { get; set; }
	}

	[global::Android.Runtime.AnnotationAttribute ("butterknife.BindInt")]
	public class BindIntAttribute : Attribute
	{
		[global::Android.Runtime.Register ("value")]
		public int Value { get; set; }
	}

	[global::Android.Runtime.AnnotationAttribute ("butterknife.BindString")]
	public class BindStringAttribute : Attribute
	{
		[global::Android.Runtime.Register ("value")]
		public int Value { get; set; }
	}

	[global::Android.Runtime.AnnotationAttribute ("butterknife.BindView")]
	public class BindViewAttribute : Attribute
	{
		[global::Android.Runtime.Register ("value")]
		public int Value { get; set; }
	}

	[global::Android.Runtime.AnnotationAttribute ("butterknife.BindViews")]
	public class BindViewsAttribute : Attribute
	{
		/// <summary>
		/// Unlike every other class here, value is an int array, so one attribute carries several
		/// integers.
		/// </summary>
		[global::Android.Runtime.Register ("value")]
		public int[] Value { get; set; }
	}
}
