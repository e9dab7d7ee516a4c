// Stand-in for Vuforia, the camera-recognition SDK. There is no camera and no recognition cloud
// here: the host reports what the camera sees through ReportStatus.
using System.Collections.Generic;
using UnityEngine;

namespace Vuforia
{
    public interface ITrackableEventHandler
    {
        void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus);
    }

    public class TrackableBehaviour : MonoBehaviour
    {
        public enum Status
        {
            NO_POSE,
            LIMITED,
            DETECTED,
            TRACKED,
            EXTENDED_TRACKED
        }

        private List<ITrackableEventHandler> mHandlers = new List<ITrackableEventHandler>();
        private Status mStatus = Status.NO_POSE;

        public void RegisterTrackableEventHandler(ITrackableEventHandler trackableEventHandler)
        {
            mHandlers.Add(trackableEventHandler);
        }

        /// <summary>
        /// Host side: the camera now sees the target with this status.
        /// </summary>
        public void ReportStatus(Status newStatus)
        {
            Status previousStatus = mStatus;
            mStatus = newStatus;
            foreach (ITrackableEventHandler handler in mHandlers.ToArray())
            {
                handler.OnTrackableStateChanged(previousStatus, newStatus);
            }
        }
    }

    public class CloudRecoBehaviour : MonoBehaviour
    {
        public bool CloudRecoInitialized { get; private set; }
        public bool CloudRecoEnabled { get; set; } = true;

        void Start()
        {
            CloudRecoInitialized = true;
        }
    }
}
