/*
 * Makes a Java class's build constants available to .NET as compile-time constants, and binds that
 * class through JNI peer members. The static _members table is built once per type. The handle and
 * type properties and the public constructor all read from it. The constructor works in a fixed
 * order: it starts the Java instance, takes over its local reference, and then finishes creation.
 */
#pragma warning disable 1591

using System;

namespace Com.Lorvodor.Adapters.Admob {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lorvodor.adapters.admob']/class[@name='BuildConfig']"
	[global::Android.Runtime.RegisterAttribute ("com/lorvodor/adapters/admob/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodor.adapters.admob']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[global::Android.Runtime.RegisterAttribute ("APPLICATION_ID")]
		public const string ApplicationId = "com.lorvodor.adapters.admob";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodor.adapters.admob']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.RegisterAttribute ("BUILD_TYPE")]
		public const string BuildType = "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodor.adapters.admob']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.RegisterAttribute ("DEBUG")]
		public const bool Debug = false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodor.adapters.admob']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.RegisterAttribute ("FLAVOR")]
		public const string Flavor = "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodor.adapters.admob']/class[@name='BuildConfig']/field[@name='GitHash']"
		[global::Android.Runtime.RegisterAttribute ("GitHash")]
		public const string GitHash = "5ddc283ee";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodor.adapters.admob']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.RegisterAttribute ("VERSION_CODE")]
		public const int VersionCode = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodor.adapters.admob']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.RegisterAttribute ("VERSION_NAME")]
		public const string VersionName = "4.3.10";

		/// <summary>
		/// Returns the raw JNI class handle held by the shared _members table; new hides the
		/// inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands out the per-type member table, so JNI lookups resolve against this Java class and
		/// not against a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold values come from _members, pairing the Java class handle with the managed
		/// type BuildConfig.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once when the type initializes, it maps the JNI class name to BuildConfig, and
		/// each handle and method lookup above reads from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lorvodor/adapters/admob/BuildConfig", typeof (BuildConfig));
		/// <summary>
		/// Wraps an existing Java object handle; transfer states how ownership of the passed
		/// reference is handled.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lorvodor.adapters.admob']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already set, so a second Java instance is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Begins construction with the no-argument "()V" signature, passing the runtime type
			// so the matching Java class is used.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef gives this object ownership of the local reference returned by
			// StartCreateInstance.
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes the no-argument constructor call on the object whose handle was just set,
			// so it has to follow SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
