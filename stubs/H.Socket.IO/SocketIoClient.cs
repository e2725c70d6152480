// Stand-in for the H.Socket.IO package, which no registry here serves: only the members that
// src/MainWindow.cs uses. The socket.io protocol is handed on to the SocketIOClient package.
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using H.Socket.IO.EventsArgs;
using H.WebSockets.Args;
using SocketIOClient;
using SocketIOClient.JsonSerializer;

namespace H.Socket.IO
{
    public class SocketIoClient
    {
        private Dictionary<string, Action<SocketIOResponse>> handlers = new Dictionary<string, Action<SocketIOResponse>>();

        private SocketIO socket;

        public event EventHandler<SocketIoEventEventArgs> Connected;

        public event EventHandler<DataEventArgs<string>> Disconnected;

        public event EventHandler<SocketIoEventEventArgs> EventReceived;

        public event EventHandler<DataEventArgs<string>> ErrorReceived;

        public event EventHandler<DataEventArgs<Exception>> ExceptionOccurred;

        public void On<T>(string eventName, Action<T> action)
        {
            this.handlers[eventName] = response => action(response.GetValue<T>(0));
        }

        public Task Emit(string eventName, object value)
        {
            return this.socket.EmitAsync(eventName, value);
        }

        public Task ConnectAsync(Uri uri)
        {
            this.socket = new SocketIO(uri);
            // The chat server sends camelCase fields (numUsers) for the PascalCase properties read here.
            // A new options object each time: SocketIOClient adds its converter to the one it is given.
            this.socket.JsonSerializer = new SystemTextJsonSerializer
            {
                OptionsProvider = () => new JsonSerializerOptions { PropertyNameCaseInsensitive = true }
            };
            this.socket.OnConnected += (sender, args) => this.Connected?.Invoke(this, new SocketIoEventEventArgs(null, this.socket.Namespace));
            this.socket.OnDisconnected += (sender, reason) => this.Disconnected?.Invoke(this, new DataEventArgs<string>(reason));
            this.socket.OnError += (sender, error) => this.ErrorReceived?.Invoke(this, new DataEventArgs<string>(error));
            this.socket.OnReconnectError += (sender, exception) => this.ExceptionOccurred?.Invoke(this, new DataEventArgs<Exception>(exception));
            this.socket.OnAny((eventName, response) =>
            {
                this.EventReceived?.Invoke(this, new SocketIoEventEventArgs(eventName + " " + response, this.socket.Namespace));
                Action<SocketIOResponse> handler;
                if (this.handlers.TryGetValue(eventName, out handler))
                {
                    handler(response);
                }
            });
            return this.socket.ConnectAsync();
        }
    }
}
