/*
 * Bridges a Unity scene object to a native iOS manager and turns its view callbacks into static C#
 * events. Awake creates the native manager, OnDestroy destroys it, and the static Show asks it to
 * display. The three public instance methods raise matching static events, so every subscriber
 * hears a callback that reaches any instance. Native calls run only on the iPhone player;
 * elsewhere those methods do nothing.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
 
public class SydeRix : MonoBehaviour
{
	public delegate void SydeRixEventHandler();
	
    private static SydeRixEventHandler eventZennetroViewWillDisappear;
    public static event SydeRixEventHandler EventZennetroViewWillDisappear
    {
        // Synchronized static accessors lock on the type, so subscribing or unsubscribing on any
        // of the three events from several threads happens one at a time.
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            eventZennetroViewWillDisappear += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            eventZennetroViewWillDisappear -= value;
        }
    }
    
    private static SydeRixEventHandler eventZennetroViewDidDisappear;
    public static event SydeRixEventHandler EventZennetroViewDidDisappear
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            eventZennetroViewDidDisappear += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            eventZennetroViewDidDisappear -= value;
        }
    }
	
    private static SydeRixEventHandler eventZennetroViewWillAppear;
    public static event SydeRixEventHandler EventZennetroViewWillAppear
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            eventZennetroViewWillAppear += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            eventZennetroViewWillAppear -= value;
        }
    }
	
    #region Native Code
    /// <summary>
    /// "__Internal" binds to symbols linked into the iOS player itself, so every call site guards
    /// on IPhonePlayer to keep other platforms from resolving them.
    /// </summary>
    [DllImport ("__Internal")]
    private static extern void _sydeRixManagerCreate();
    [DllImport ("__Internal")]
    private static extern void _sydeRixManagerShow();
    [DllImport ("__Internal")]
    private static extern void _sydeRixManagerDestroy();
    
    void Awake()
    {
        if(Application.platform == RuntimePlatform.IPhonePlayer) {
            _sydeRixManagerCreate();
        }
    }
    
    void OnDestroy()
    {
        if(Application.platform == RuntimePlatform.IPhonePlayer) {
            _sydeRixManagerDestroy();
        }
    }
    
    /// <summary>
    /// Static, so it can be called without an instance, but it only requests display; the native
    /// manager is created in an instance's Awake.
    /// </summary>
    public static void Show()
    {
        if(Application.platform == RuntimePlatform.IPhonePlayer) {
			_sydeRixManagerShow();
        }
    }
	
    public void ZennetroViewWillDisappear()
    {
		
        // With no subscribers the delegate is null, and invoking it would throw
        // NullReferenceException.
        if(eventZennetroViewWillDisappear != null)
        {
            eventZennetroViewWillDisappear();
        }
    }
    
    public void ZennetroViewDidDisappear()
    {
        if(eventZennetroViewDidDisappear != null)
        {
            eventZennetroViewDidDisappear();
        }
    }
	
    public void ZennetroViewWillAppear()
    {
        if(eventZennetroViewWillAppear != null)
        {
            eventZennetroViewWillAppear();
        }
    }
	
    #endregion
}
