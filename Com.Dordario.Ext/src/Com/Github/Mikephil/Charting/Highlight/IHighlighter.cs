using Android.Runtime;

#pragma warning disable 1591

namespace Com.Github.Mikephil.Charting.Highlight
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.mikephil.charting.highlight']/interface[@name='IHighlighter']"
	[Register ("com/github/mikephil/charting/highlight/IHighlighter", "", "Com.Github.Mikephil.Charting.Highlight.IHighlighterInvoker")]
	public partial interface IHighlighter : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.mikephil.charting.highlight']/interface[@name='IHighlighter']/method[@name='getHighlight' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("getHighlight", "(FF)Lcom/github/mikephil/charting/highlight/Highlight;", "GetGetHighlight_FFHandler:Com.Github.Mikephil.Charting.Highlight.IHighlighterInvoker, BindingLibrary.Droid.MelbeVan")]
		global::Com.Github.Mikephil.Charting.Highlight.Highlight GetHighlight (float p0, float p1);
	}
}
