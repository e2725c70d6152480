// Stand-in for the H.Socket.IO package: the arguments of SocketIoClient's events, in the
// namespaces that src/MainWindow.cs imports.
using System;
using H.WebSockets.Args;

namespace H.WebSockets.Args
{
    public class DataEventArgs<T> : EventArgs
    {
        private T _Value;

        public DataEventArgs(T value)
        {
            this._Value = value;
        }

        public T Value
        {
            get
            {
                return this._Value;
            }
        }
    }
}

namespace H.Socket.IO.EventsArgs
{
    public class SocketIoEventEventArgs : DataEventArgs<string>
    {
        private string _Namespace;

        public SocketIoEventEventArgs(string value, string @namespace) : base(value)
        {
            this._Namespace = @namespace;
        }

        public string Namespace
        {
            get
            {
                return this._Namespace;
            }
        }
    }
}

// src/MainWindow.cs imports this namespace and uses nothing from it.
namespace H.WebSockets.Utilities
{
}
