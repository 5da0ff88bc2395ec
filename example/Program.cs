using System;
using System.Reflection;
using Android.Runtime;
using Com.Lorvodor.Adapters.Admob;

// The runtime's part on load: the assembly's type registrations.
typeof (BuildConfig).Assembly.GetType ("Java.Interop.__TypeRegistrations", true)!
	.GetMethod ("RegisterPackages")!.Invoke (null, null);

Console.WriteLine ($"{BuildConfig.ApplicationId} {BuildConfig.VersionName} (code {BuildConfig.VersionCode}), {BuildConfig.BuildType}, debug {BuildConfig.Debug}, flavor '{BuildConfig.Flavor}', git {BuildConfig.GitHash}");

var configs = new [] { new BuildConfig (), new BuildConfig () };
foreach (var config in configs)
	Console.WriteLine ($"{config.JniPeerMembers.JniPeerType.Name}: handle {config.Handle}");

// The runtime's part when a Java BuildConfig comes back to C#.
var wrapper = (BuildConfig) Activator.CreateInstance (typeof (BuildConfig), BindingFlags.NonPublic | BindingFlags.Instance, null,
		new object [] { configs [0].Handle, JniHandleOwnership.DoNotTransfer }, null)!;
Console.WriteLine ($"wrapped handle {configs [0].Handle}: {wrapper.Handle}");
