/*
 * Checks the BuildConfig binding against the stub runtime: its fixed build values, that each
 * public constructor call makes a distinct object filed under the BuildConfig JNI class name, that
 * the non-public handle constructor keeps the handle it is given, and that running the generated
 * type registrations leaves TypeManager's shared package map empty.
 */
using System;
using System.Reflection;
using Android.Runtime;
using Com.Lorvodor.Adapters.Admob;
using Xunit;

public class BuildConfigTests {
	[Fact]
	public void ReadsBuildMetadata ()
	{
		Assert.Equal ("com.lorvodor.adapters.admob", BuildConfig.ApplicationId);
		Assert.Equal ("4.3.10", BuildConfig.VersionName);
		Assert.Equal (1, BuildConfig.VersionCode);
		Assert.Equal ("release", BuildConfig.BuildType);
		Assert.False (BuildConfig.Debug);
		Assert.Equal ("", BuildConfig.Flavor);
		Assert.Equal ("5ddc283ee", BuildConfig.GitHash);
	}

	[Fact]
	public void CreatesNewJavaObjects ()
	{
		var first = new BuildConfig ();
		var second = new BuildConfig ();

		// The stub numbers handles by the table's size plus one and never removes entries, so two
		// allocations get different handles even when other tests share the static table.
		Assert.NotEqual (first.Handle, second.Handle);
		Assert.Equal ("com/lorvodor/adapters/admob/BuildConfig", JNIEnv.GetClassNameFromInstance (first.Handle));
		Assert.Equal ("com/lorvodor/adapters/admob/BuildConfig", JNIEnv.GetClassNameFromInstance (second.Handle));
	}

	[Fact]
	public void WrapsExistingReference ()
	{
		IntPtr handle = new BuildConfig ().Handle;

		var wrapper = (BuildConfig) Activator.CreateInstance (typeof (BuildConfig), BindingFlags.NonPublic | BindingFlags.Instance, null,
				new object [] { handle, JniHandleOwnership.DoNotTransfer }, null)!;

		Assert.Equal (handle, wrapper.Handle);
	}

	[Fact]
	public void RegistersNoPackages ()
	{
		typeof (BuildConfig).Assembly.GetType ("Java.Interop.__TypeRegistrations", true)!
			.GetMethod ("RegisterPackages")!.Invoke (null, null);

		Assert.Empty (TypeManager.Packages);
	}
}
