// Stand-in for Unity and its Netcode.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public List<object> Components = new List<object>();

        public T GetComponent<T>()
        {
            return (T)Components.Find(c => c is T);
        }
    }
}

namespace Unity.Netcode
{
    public enum NetworkVariableReadPermission { Everyone }

    public enum NetworkVariableWritePermission { Server }

    public class NetworkVariable<T>
    {
        private T _value;

        public System.Action<T, T> OnValueChanged;

        /// <summary>
        /// Permissions are ignored here, so anyone may set Value; in Netcode only the server may
        /// write it.
        /// </summary>
        public NetworkVariable(T value, NetworkVariableReadPermission read, NetworkVariableWritePermission write)
        {
            _value = value;
        }

        public T Value
        {
            get { return _value; }
            set
            {
                var previous = _value;
                _value = value;
                OnValueChanged?.Invoke(previous, value);
            }
        }
    }

    public class NetworkBehaviour : UnityEngine.MonoBehaviour
    {
        public bool IsServer;

        public virtual void OnNetworkSpawn() { }
        public virtual void OnNetworkDespawn() { }
    }
}
