using System;

namespace Com.Weltavia.Cymenex.Bleapi.Blemanager.Blenativewrapper {
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/blemanager/blenativewrapper/GATTCallbackImplementor", DoNotGenerateAcw=true)]
	internal sealed partial class GATTCallbackImplementor : global::Java.Lang.Object {
	}
}
