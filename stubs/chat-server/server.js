// Stand-in for the chat server that Socket IO Client talks to: a socket.io chat on port 5444 of
// this machine, speaking the protocol that src/MainWindow.cs emits and listens for.
const { Server } = require('socket.io');

const io = new Server(5444);
let numUsers = 0;

io.on('connection', (socket) => {
    let username = null;

    socket.on('add user', (name) => {
        if (username !== null)
        {
            return;
        }
        username = name;
        numUsers++;
        socket.emit('login', { numUsers });
        socket.broadcast.emit('user joined', { username, numUsers });
    });

    socket.on('new message', (message) => {
        socket.broadcast.emit('new message', { username, message });
    });

    socket.on('typing', () => {
        socket.broadcast.emit('typing', { username });
    });

    socket.on('stop typing', () => {
        socket.broadcast.emit('stop typing', { username });
    });

    socket.on('disconnect', () => {
        if (username === null)
        {
            return;
        }
        numUsers--;
        socket.broadcast.emit('user left', { username, numUsers });
    });
});

console.log('Chat server listening on port 5444');
