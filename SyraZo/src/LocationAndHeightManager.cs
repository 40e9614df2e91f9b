/*
 * Wraps the platform implementation of ILocationAndHeightManager from Xamarin.Forms
 * DependencyService in one shared instance. Each query and command passes straight through to it,
 * and its two completion events are raised again from here so subscribers only need this class.
 */
using System;
using SyraZo.Native;
using Xamarin.Forms;

namespace SyraZo {
  public class LocationAndHeightManager {
    /// <summary>
    /// Built by the static initializer, so the platform implementation must be registered before
    /// the first access to Instance.
    /// </summary>
    public static LocationAndHeightManager Instance { get; } = new LocationAndHeightManager();

    private readonly ILocationAndHeightManager mLocationAndHeightManager;

    /// <summary>
    /// The empty delegate lets the forwarding lambdas raise these events with no null check when
    /// nobody has subscribed.
    /// </summary>
    public event EventHandler<OnGetLocationCompletedEventArgs> OnGetLocationCompleted = delegate { };
    public event EventHandler<OnCorrectAltimeterCompletedEventArgs> OnCorrectAltimeterCompleted = delegate { };

    /// <summary>
    /// Native events are re-raised with this manager as sender.
    /// </summary>
    private LocationAndHeightManager() {
      mLocationAndHeightManager = DependencyService.Get<ILocationAndHeightManager>();

      // The original sender is dropped and replaced by this wrapper; the event args pass through
      // unchanged.
      mLocationAndHeightManager.OnGetLocationCompleted += (sender, args) => OnGetLocationCompleted(this, args);
      mLocationAndHeightManager.OnCorrectAltimeterCompleted += (sender, args) => OnCorrectAltimeterCompleted(this, args);
    }

    public LocationAndHeightInfo GetLocationAndHeightInfoOnPreservationLocation(string identifier) {
      return mLocationAndHeightManager.GetLocationAndHeightInfoOnPreservationLocation(identifier);
    }

    public void DeleteLocationAndHeightInfoOnPreservationLocation(string identifier) {
      mLocationAndHeightManager.DeleteLocationAndHeightInfoOnPreservationLocation(identifier);
    }

    public LocationAndHeightInfo GetLocationAndHeightInfoOnAutoCorrectAltimeter(string identifier) {
      return mLocationAndHeightManager.GetLocationAndHeightInfoOnAutoCorrectAltimeter(identifier);
    }

    public bool GetAutoCorrectAltimeter(string identifier) {
      return mLocationAndHeightManager.GetAutoCorrectAltimeter(identifier);
    }

    public void SetAutoCorrectAltimeter(string identifier, bool auto) {
      mLocationAndHeightManager.SetAutoCorrectAltimeter(identifier, auto);
    }

    /// <summary>
    /// The altitude and identifier reach the native call unchanged.
    /// </summary>
    public void StartCorrectAltimeter(string identifier, int altitude) {
      mLocationAndHeightManager.StartCorrectAltimeter(identifier, altitude);
    }
  }
}
