// Stand-in for Android's android.bluetooth.BluetoothSocket (RFCOMM): Connect reaches the stand-in headset of the
// device file, and the streams carry the bytes both ways.
using System;
using System.IO;
using System.Threading;

namespace Android.Bluetooth
{
    public sealed partial class BluetoothSocket : Java.Lang.Object
    {
        readonly Java.Util.UUID uuid;
        readonly BytePipe toDevice = new BytePipe();
        readonly BytePipe fromDevice = new BytePipe();
        readonly object gate = new object();
        bool connected;
        bool closed;

        internal BluetoothSocket(BluetoothDevice device, Java.Util.UUID uuid)
        {
            RemoteDevice = device;
            this.uuid = uuid;
            InputStream = new PipeStream(fromDevice, false, this);
            OutputStream = new PipeStream(toDevice, true, this);
        }

        public BluetoothDevice RemoteDevice { get; }

        public bool IsConnected
        {
            get
            {
                lock (gate)
                {
                    return connected && !closed;
                }
            }
        }

        public Stream InputStream { get; }

        public Stream OutputStream { get; }

        /// <summary>Fails as the phone does when the radio is off, the device is not linked, does not offer the service
        /// record, or is set to fail ("hfp-socketfail"); otherwise the device's headset starts talking.</summary>
        public void Connect()
        {
            lock (gate)
            {
                if (closed)
                {
                    throw new Java.IO.IOException("socket closed");
                }
                if (connected)
                {
                    throw new Java.IO.IOException("already connected");
                }
            }
            var device = DeviceFile.Find(RemoteDevice.Address);
            if (!DeviceFile.RadioOn || device == null || !device.Acl || device.Battery == DeviceFile.BatteryKind.HfpSocketFail)
            {
                throw new Java.IO.IOException("read failed, socket might closed or timeout, read ret: -1");
            }
            if (!device.Uuids.Contains(uuid))
            {
                throw new Java.IO.IOException("Service discovery failed");
            }
            lock (gate)
            {
                connected = true;
            }
            // Connect returns here without waiting for the headset to answer. Android's connect
            // blocks until the link is made or fails.
            var headset = new StandInHeadset(device, fromDevice, toDevice);
            new Thread(headset.Run) { IsBackground = true, Name = "headset " + device.Address }.Start();
        }

        public void Close()
        {
            lock (gate)
            {
                closed = true;
            }
            toDevice.Close();
            fromDevice.Close();
        }

        // A one-way byte channel: Read blocks until bytes come or the channel is closed (then it returns 0).
        internal sealed class BytePipe
        {
            readonly object gate = new object();
            readonly System.Collections.Generic.Queue<byte> bytes = new System.Collections.Generic.Queue<byte>();
            bool closed;

            public void Write(byte[] buffer, int offset, int count)
            {
                lock (gate)
                {
                    if (closed)
                    {
                        throw new IOException("Broken pipe");
                    }
                    for (int i = 0; i < count; i++)
                    {
                        bytes.Enqueue(buffer[offset + i]);
                    }
                    Monitor.PulseAll(gate);
                }
            }

            public int Read(byte[] buffer, int offset, int count)
            {
                lock (gate)
                {
                    while (bytes.Count == 0 && !closed)
                    {
                        Monitor.Wait(gate);
                    }
                    // After Close this returns 0, and any unread bytes are gone because Close
                    // clears the queue. Reading a closed Android socket stream throws an
                    // IOException instead.
                    if (closed)
                    {
                        return 0;
                    }
                    int n = 0;
                    while (n < count && bytes.Count > 0)
                    {
                        buffer[offset + n++] = bytes.Dequeue();
                    }
                    return n;
                }
            }

            public void Close()
            {
                lock (gate)
                {
                    closed = true;
                    bytes.Clear();
                    Monitor.PulseAll(gate);
                }
            }
        }

        // The socket's InputStream / OutputStream; closing either closes the socket, as on the phone.
        sealed class PipeStream : Stream
        {
            readonly BytePipe pipe;
            readonly bool writing;
            readonly BluetoothSocket socket;

            public PipeStream(BytePipe pipe, bool writing, BluetoothSocket socket)
            {
                this.pipe = pipe;
                this.writing = writing;
                this.socket = socket;
            }

            public override bool CanRead => !writing;

            public override bool CanSeek => false;

            public override bool CanWrite => writing;

            public override long Length => throw new NotSupportedException();

            public override long Position
            {
                get => throw new NotSupportedException();
                set => throw new NotSupportedException();
            }

            public override void Flush()
            {
            }

            public override int Read(byte[] buffer, int offset, int count)
            {
                if (writing)
                {
                    throw new NotSupportedException();
                }
                return pipe.Read(buffer, offset, count);
            }

            public override void Write(byte[] buffer, int offset, int count)
            {
                if (!writing)
                {
                    throw new NotSupportedException();
                }
                if (!socket.IsConnected)
                {
                    throw new IOException("socket closed");
                }
                pipe.Write(buffer, offset, count);
            }

            public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();

            public override void SetLength(long value) => throw new NotSupportedException();

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    socket.Close();
                }
                base.Dispose(disposing);
            }
        }
    }
}
