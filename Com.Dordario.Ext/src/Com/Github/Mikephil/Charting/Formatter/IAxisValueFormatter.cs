/*
 * Binds the charting library's axis value formatter interface. The chart calls GetFormattedValue
 * to turn a float axis value and its AxisBase into a label string, and reads DecimalDigits as a
 * read-only property. Both Java methods are exposed through Register attributes, with the getter
 * bound as a C# property.
 */
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Github.Mikephil.Charting.Formatter
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.mikephil.charting.formatter']/interface[@name='IAxisValueFormatter']"
	[Register ("com/github/mikephil/charting/formatter/IAxisValueFormatter", "", "Com.Github.Mikephil.Charting.Formatter.IAxisValueFormatterInvoker")]
	public partial interface IAxisValueFormatter : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.mikephil.charting.formatter']/interface[@name='IAxisValueFormatter']/method[@name='getDecimalDigits' and count(parameter)=0]"
		int DecimalDigits {
			// The Register attribute sits on the get accessor rather than on the property because
			// the Java side has only the method getDecimalDigits, and there is no setter to bind.
			[Register ("getDecimalDigits", "()I", "GetGetDecimalDigitsHandler:Com.Github.Mikephil.Charting.Formatter.IAxisValueFormatterInvoker, BindingLibrary.Droid.MelbeVan")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.mikephil.charting.formatter']/interface[@name='IAxisValueFormatter']/method[@name='getFormattedValue' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='com.github.mikephil.charting.components.AxisBase']]"
		[Register ("getFormattedValue", "(FLcom/github/mikephil/charting/components/AxisBase;)Ljava/lang/String;", "GetGetFormattedValue_FLcom_github_mikephil_charting_components_AxisBase_Handler:Com.Github.Mikephil.Charting.Formatter.IAxisValueFormatterInvoker, BindingLibrary.Droid.MelbeVan")]
		string GetFormattedValue (float p0, global::Com.Github.Mikephil.Charting.Components.AxisBase p1);
	}
}
