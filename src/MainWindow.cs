using H.Socket.IO;
using H.Socket.IO.EventsArgs;
using H.WebSockets.Args;
using H.WebSockets.Utilities;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using System.Windows.Markup;

namespace Socket_IO_Client
{
    [DesignerGenerated()]
    public class MainWindow : System.Windows.Window, IComponentConnector
    {

        private SocketIoClient client;   

        public MainWindow()
        {
            this.InitializeComponent();
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("textBox1")]
        private TextBox _textBox1;

        internal virtual TextBox textBox1
        {
            get
            {
                return this._textBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._textBox1 = value;
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Thread background = new Thread(new ThreadStart(() => MainAsync()));
            background.Start();
        }


        public object MainAsync()
        {
            client = new SocketIoClient();

            client.Connected += (sender, args) =>
            {
                updateATextByThread("Connected: " + args.Namespace);
                client.Emit("add user", "Demo User");
            };

            client.Disconnected += (sender, args) =>
            {
                updateATextByThread("Disconnected");
            };
            client.EventReceived += (sender, args) =>
            {
                updateATextByThread("EventReceived: " + args.Value);
            };

            client.ErrorReceived += (sender, args) =>
            {
                updateATextByThread("ErrorReceived: " + args.Value);
            };

            client.ExceptionOccurred += (sender, args) =>
            {
                updateATextByThread("ExceptionOccurred: " + args.Value.ToString());
            };
            client.On<ChatMessage>("login",  message =>
            {
                updateATextByThread("You are logged in. Total number of users: " + message.NumUsers);
            });

            client.On<ChatMessage>("user joined", message =>
            {
                updateATextByThread("User joined: " + message.Username);
            });
            client.On<ChatMessage>("user left", message =>
            {
                updateATextByThread("User left: " + message.Username);
            });
            client.On<ChatMessage>("typing", message =>
            {
                updateATextByThread("User typing: " + message.Username);
            });
            client.On<ChatMessage>("stop typing", message =>
            {
                updateATextByThread("User stop typing: " + message.Username);
            });

            client.On<ChatMessage>("new message", message =>
            {
                updateATextByThread("New message: " + message.Message);
            });



            updateATextByThread("Connecting...");
            client.ConnectAsync(new Uri("ws://localhost:5444")).ContinueWith(task =>
            {
                updateATextByThread("ExceptionOccurred: " + task.Exception.InnerException.ToString());
            }, TaskContinuationOptions.OnlyOnFaulted);
            return null;
        }

        private delegate void UpdateTextCallback(string message);


        private void updateATextByThread(string message)
        {
            this.Dispatcher.Invoke(new UpdateTextCallback(this.UpdateText), new object[] { message });
        }
        private void UpdateText(string message)
        {
            // Set the textbox text.
            textBox1.Text = textBox1.Text + message + "\r\n";
        }

        private class ChatMessage
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _Username;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _Message;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int _NumUsers;

            public ChatMessage()
            {
            }

            public string Username
            {
                get
                {
                    return this._Username;
                }

                set
                {
                    this._Username = value;
                }
            }

            public string Message
            {
                get
                {
                    return this._Message;
                }

                set
                {
                    this._Message = value;
                }
            }

            public int NumUsers
            {
                get
                {
                    return this._NumUsers;
                }

                set
                {
                    this._NumUsers = value;
                }
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            
                this.client.Emit("new message", "hello");
            
        }

        private bool _contentLoaded;

        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            Uri resourceLocater = new Uri("/Socket IO Client;component/mainwindow.xaml", UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    ((MainWindow)(target)).Loaded += this.Window_Loaded;
                    break;

                case 2:
                    this.textBox1 = (TextBox)target;
                    break;

                case 3:
                    ((Button)(target)).Click += this.Button_Click;
                    break;

                default:
                    this._contentLoaded = true;
                    break;
            }
        }
    }
}
