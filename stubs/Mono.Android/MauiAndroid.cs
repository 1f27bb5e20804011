// Stand-in for Mono.Android's MAUI platform part (MauiApplication, MauiAppCompatActivity, the current activity).
#nullable enable
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;

namespace Microsoft.Maui
{
    // As on a device: OnCreate builds the window through the app's IApplication; OnResume resumes it.
    public class MauiAppCompatActivity : Android.App.Activity
    {
        IWindow? window;
        protected override void OnCreate(Android.OS.Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ActivityStateManager.Default.Init(this, savedInstanceState);
            var application = MauiApplication.Current;
            window = application.Application.CreateWindow(new ActivationState(new MauiContext(application.Services)));
            window.Created();
        }
        protected override void OnResume()
        {
            base.OnResume();
            window?.Resumed();
        }
    }
    public abstract class MauiApplication : Android.App.Application, IPlatformApplication
    {
        protected MauiApplication(IntPtr handle, Android.Runtime.JniHandleOwnership ownership) : base(handle, ownership)
        {
            Current = this;
            IPlatformApplication.Current = this;
        }
        public static MauiApplication Current { get; private set; } = null!;
        public IServiceProvider Services { get; protected set; } = null!;
        public IApplication Application { get; protected set; } = null!;
        public override void OnCreate()
        {
            Services = CreateMauiApp().Services;
            Application = Services.GetRequiredService<IApplication>();
            base.OnCreate();
        }
        protected abstract Microsoft.Maui.Hosting.MauiApp CreateMauiApp();
    }
}
namespace Microsoft.Maui.ApplicationModel
{
    // Platform.CurrentActivity on Android reads this; the activity sets itself in OnCreate.
    public interface IActivityStateManager
    {
        void Init(Android.App.Activity activity, Android.OS.Bundle? bundle);
        Android.App.Activity? GetCurrentActivity();
    }
    public static class ActivityStateManager
    {
        public static IActivityStateManager Default { get; } = new Manager();
        sealed class Manager : IActivityStateManager
        {
            Android.App.Activity? current;
            /// <summary>
            /// Keeps only the last activity handed to Init, whereas MAUI Essentials follows
            /// activity lifecycle callbacks to track which activity is current.
            /// </summary>
            public void Init(Android.App.Activity activity, Android.OS.Bundle? bundle) => current = activity;
            public Android.App.Activity? GetCurrentActivity() => current;
        }
    }
}
