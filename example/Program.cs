// Plays the host: a server and a client, run as Unity and Netcode would.
using System;
using System.Reflection;
using VarwinPanoramaInteraction;

var serverPanorama = new PanoramaInteraction();
var clientPanorama = new PanoramaInteraction();
var server = new NetworkPanoramaInteraction { IsServer = true, Components = { serverPanorama } };
var client = new NetworkPanoramaInteraction { Components = { clientPanorama } };
server.OnNetworkSpawn();
client.OnNetworkSpawn();
var fixedUpdate = typeof(NetworkPanoramaInteraction).GetMethod("FixedUpdate", BindingFlags.NonPublic | BindingFlags.Instance);
foreach (var name in args)
{
    serverPanorama.SetLockOption = Enum.Parse<PanoramaInteraction.PlayerLockOptions>(name);
    fixedUpdate.Invoke(server, null);
    client.SetLockOption.Value = server.SetLockOption.Value;
    Console.WriteLine(clientPanorama.SetLockOption);
}
