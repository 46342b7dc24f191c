// Plays the host: a server, and a client that joins late.
using System;
using static System.Reflection.BindingFlags;
using VarwinPanoramaInteraction;

var serverPanorama = new PanoramaInteraction();
var clientPanorama = new PanoramaInteraction();
var server = new NetworkPanoramaInteraction { IsServer = true, Components = { serverPanorama } };
var client = new NetworkPanoramaInteraction { Components = { clientPanorama } };
server.OnNetworkSpawn();
// FixedUpdate is not public, so reflection fetches it to run one server tick per argument.
var fixedUpdate = server.GetType().GetMethod("FixedUpdate", NonPublic | Instance);
for (var i = 0; i < args.Length; i++)
{
    // Each argument must name a PlayerLockOptions member, such as DontLock; otherwise Enum.Parse
    // throws.
    serverPanorama.SetLockOption = Enum.Parse<PanoramaInteraction.PlayerLockOptions>(args[i]);
    fixedUpdate.Invoke(server, null);
    client.SetLockOption.Value = server.SetLockOption.Value;
    // The client spawns after the first value is copied, so it joins late.
    if (i == 0) client.OnNetworkSpawn();
    Console.WriteLine(clientPanorama.SetLockOption);
}
