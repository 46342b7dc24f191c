/*
 * Keeps the lock option of the PanoramaInteraction on the same object in step across the network.
 * The server seeds the server-writable network variable at spawn and copies any change back into
 * it every physics step. Clients take the current value at spawn, then apply each change event
 * until despawn.
 */
using Unity.Netcode;
using UnityEngine;

namespace VarwinPanoramaInteraction
{
    public class NetworkPanoramaInteraction : NetworkBehaviour
    {
        /// <summary>
        /// Starts as Lock, but the server overwrites it from the component at spawn.
        /// </summary>
        public NetworkVariable<PanoramaInteraction.PlayerLockOptions> SetLockOption = new NetworkVariable<PanoramaInteraction.PlayerLockOptions>(PanoramaInteraction.PlayerLockOptions.Lock, NetworkVariableReadPermission.Everyone, NetworkVariableWritePermission.Server);

        private PanoramaInteraction _targetBehaviour;

        public override void OnNetworkSpawn()
        {
            _targetBehaviour = GetComponent<PanoramaInteraction>();

            if (IsServer)
            {
                // Set current value for SetLockOption
                SetLockOption.Value = _targetBehaviour.SetLockOption;
            }
            else
            {
                _targetBehaviour.SetLockOption = SetLockOption.Value;
                // Only clients subscribe, so the server never writes its own updates back to
                // itself; despawn unsubscribes under the same condition.
                SetLockOption.OnValueChanged += OnSetLockOptionChanged;
            }
        }

        void OnSetLockOptionChanged(PanoramaInteraction.PlayerLockOptions oldValue, PanoramaInteraction.PlayerLockOptions newValue)
        {
            _targetBehaviour.SetLockOption = newValue;
        }

        void FixedUpdate()
        {
            if (!IsServer) return;

            // A change made on the server reaches clients at the next FixedUpdate.
            if (SetLockOption.Value != _targetBehaviour.SetLockOption)
            {
                SetLockOption.Value = _targetBehaviour.SetLockOption;
            }
        }

        public override void OnNetworkDespawn()
        {
            if (IsServer) return;

            SetLockOption.OnValueChanged -= OnSetLockOptionChanged;
        }
    }
}
