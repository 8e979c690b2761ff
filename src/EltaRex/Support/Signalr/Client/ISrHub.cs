/*
 * Declares hub calls that send an update notice or an update chunk to the device with the given
 * key.
 */
using EltaRex.Shared.Messages;
using MessagePack;
using Microsoft.AspNetCore.SignalR;

namespace EltaRex.Support.Signalr.Client
{
    public interface ISrHub
    {

        //UPDATES
        Task SendUpdateAvailable(string deviceKey, UpdateAvailable msg);
        Task SendUpdateChunk(string deviceKey, UpdateChunk msg);


    }
}
