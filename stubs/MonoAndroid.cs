// A plain stand-in for the Android runtime (Mono.Android): only the members that the binding calls.
// No JVM: JNIEnv keeps a table of the Java objects made here, each handle with its JNI class name.
using System;
using System.Collections.Generic;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Constructor)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
		}

		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
	}

	public class XAPeerMembers : Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNIEnv {
		static readonly Dictionary<IntPtr, string> objects = new ();

		internal static IntPtr AllocObject (string jniClassName)
		{
			lock (objects) {
				IntPtr handle = objects.Count + 1;
				objects.Add (handle, jniClassName);
				return handle;
			}
		}

		public static string GetClassNameFromInstance (IntPtr handle)
		{
			lock (objects)
				return objects [handle];
		}
	}

	public static class TypeManager {
		static readonly Dictionary<string, Converter<string, Type>> packages = new ();

		public static IReadOnlyDictionary<string, Converter<string, Type>> Packages => packages;

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			for (int i = 0; i < packages.Length; i++)
				TypeManager.packages [packages [i]] = lookups [i];
		}

		// Each mapping is "java/type/Name:Assembly.Qualified.Name".
		public static string? LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (string mapping in mappings)
				if (mapping.StartsWith (javaType + ":", StringComparison.Ordinal))
					return mapping.Substring (javaType.Length + 1);
			return null;
		}
	}
}

namespace Java.Interop {
	public readonly record struct JniObjectReference (IntPtr Handle);

	public sealed class JniType {
		public JniType (string name)
		{
			Name = name;
			// Java.Interop looks the class up through JNI and throws when it does not exist, but
			// this stub accepts any name and only records a new java/lang/Class entry.
			PeerReference = new JniObjectReference (Android.Runtime.JNIEnv.AllocObject ("java/lang/Class"));
		}

		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (JniPeerType);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
	}

	public sealed class JniInstanceMethods {
		readonly JniType type;

		internal JniInstanceMethods (JniType type)
		{
			this.type = type;
		}

		/// <summary>
		/// This stub ignores the constructor signature, declaring type and arguments and only hands
		/// out a new table handle, whereas Java.Interop creates the Java object through JNI.
		/// </summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, object []? parameters)
		{
			return new JniObjectReference (Android.Runtime.JNIEnv.AllocObject (type.Name));
		}

		// No Java constructor body runs here, but the peer's handle must refer to an object.
		public void FinishCreateInstance (string constructorSignature, Java.Lang.Object self, object []? parameters)
		{
			Android.Runtime.JNIEnv.GetClassNameFromInstance (self.Handle);
		}
	}
}

namespace Java.Lang {
	public abstract class Object {
		protected Object (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public abstract Java.Interop.JniPeerMembers JniPeerMembers { get; }
		protected abstract IntPtr ThresholdClass { get; }
		protected abstract Type ThresholdType { get; }

		// With no local or global references, ownership leaves the handle as it is.
		protected void SetHandle (IntPtr value, Android.Runtime.JniHandleOwnership transfer)
		{
			Handle = value;
		}
	}
}
