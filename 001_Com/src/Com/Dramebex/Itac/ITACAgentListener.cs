using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Dramebex.Itac {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dramebex.itac']/interface[@name='ITACAgentListener']"
	[Register ("com/dramebex/itac/ITACAgentListener", "", "Com.Dramebex.Itac.ITACAgentListenerInvoker")]
	public interface ITACAgentListener : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dramebex.itac']/interface[@name='ITACAgentListener']/method[@name='onCheckPassed' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onCheckPassed", "(Ljava/lang/Object;)V", "GetOnCheckPassed_Ljava_lang_Object_Handler:Com.Dramebex.Itac.ITACAgentListenerInvoker, ACA")]
		void OnCheckPassed (Java.Lang.Object? p0);
	}
}
