using Android.Runtime;
using Android.Animation;

#pragma warning disable 1591

namespace Com.Github.Mikephil.Charting.Animation
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.mikephil.charting.animation']/interface[@name='EasingFunction']"
	[Register ("com/github/mikephil/charting/animation/EasingFunction", "", "Com.Github.Mikephil.Charting.Animation.IEasingFunctionInvoker")]
	public partial interface IEasingFunction : global::Android.Animation.ITimeInterpolator {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.mikephil.charting.animation']/interface[@name='EasingFunction']/method[@name='getInterpolation' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("getInterpolation", "(F)F", "GetGetInterpolation_FHandler:Com.Github.Mikephil.Charting.Animation.IEasingFunctionInvoker, BindingLibrary.Droid.MelbeVan")]
		float GetInterpolation (float p0);
	}
}
