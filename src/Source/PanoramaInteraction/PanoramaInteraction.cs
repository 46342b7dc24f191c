/*
 * Holds a panorama's player lock choice, either Lock or DontLock.
 */
using UnityEngine;

namespace VarwinPanoramaInteraction
{
    public class PanoramaInteraction : MonoBehaviour
    {
        public enum PlayerLockOptions { Lock, DontLock }

        public PlayerLockOptions SetLockOption;
    }
}
