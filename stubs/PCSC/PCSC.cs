// Stand-in for the NuGet package PCSC, which is not served here. It holds only the members that
// TachoClient calls and passes each call to pcsc-lite (libpcsclite.so.1, Debian's pcscd) through
// DllImport; any error code from pcsc-lite throws. On 64-bit Linux pcsc-lite's DWORD, LONG,
// SCARDCONTEXT and SCARDHANDLE are 8 bytes wide, so they are declared IntPtr.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace PCSC
{
    public enum SCardScope { User = 0, Terminal = 1, System = 2 }

    public enum SCardShareMode { Exclusive = 1, Shared = 2, Direct = 3 }

    public enum SCardProtocol { T0 = 1, T1 = 2 }

    public enum SCardReaderDisposition { Leave = 0, Reset = 1, Unpower = 2, Eject = 3 }

    public enum SCardAttribute { ATRString = 0x00090303 }

    public interface ISCardContext
    {
        string[] GetReaders();
        ICardReader ConnectReader(string name, SCardShareMode mode, SCardProtocol protocol);
        void Release();
    }

    public interface ICardReader
    {
        byte[] GetAttrib(SCardAttribute attribute);
        int Transmit(byte[] sendBuffer, byte[] receiveBuffer);
        void Disconnect(SCardReaderDisposition disposition);
    }

    public class ContextFactory
    {
        public static readonly ContextFactory Instance = new ContextFactory();

        public ISCardContext Establish(SCardScope scope)
        {
            NativeMethods.Check("SCardEstablishContext", NativeMethods.SCardEstablishContext((IntPtr)(int)scope, IntPtr.Zero, IntPtr.Zero, out IntPtr context));
            return new SCardContext(context);
        }
    }

    class SCardContext : ISCardContext
    {
        readonly IntPtr context;

        public SCardContext(IntPtr context)
        {
            this.context = context;
        }

        /// <summary>Names of the connected readers; a system with none throws.</summary>
        public string[] GetReaders()
        {
            IntPtr length = IntPtr.Zero;
            NativeMethods.Check("SCardListReaders", NativeMethods.SCardListReaders(context, null, null, ref length));
            byte[] names = new byte[(int)length];
            NativeMethods.Check("SCardListReaders", NativeMethods.SCardListReaders(context, null, names, ref length));
            // A multi-string: names ended by a zero byte, the list by a second one.
            return Encoding.ASCII.GetString(names, 0, (int)length).Split(new[] { '\0' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public ICardReader ConnectReader(string name, SCardShareMode mode, SCardProtocol protocol)
        {
            NativeMethods.Check("SCardConnect", NativeMethods.SCardConnect(context, name, (IntPtr)(int)mode, (IntPtr)(int)protocol, out IntPtr card, out IntPtr active));
            return new CardReader(card, (int)active);
        }

        public void Release()
        {
            NativeMethods.Check("SCardReleaseContext", NativeMethods.SCardReleaseContext(context));
        }
    }

    class CardReader : ICardReader
    {
        readonly IntPtr card;
        readonly int protocol;

        public CardReader(IntPtr card, int protocol)
        {
            this.card = card;
            this.protocol = protocol;
        }

        /// <summary>
        /// The ATR is read with SCardStatus, which every reader driver answers (vpcd refuses
        /// SCardGetAttrib for it).
        /// </summary>
        public byte[] GetAttrib(SCardAttribute attribute)
        {
            // Whatever attribute is passed, the ATR comes back, whereas the PCSC library asks the
            // reader for the given attribute through SCardGetAttrib.
            IntPtr nameLength = IntPtr.Zero;
            IntPtr atrLength = (IntPtr)33;
            byte[] atr = new byte[33];
            NativeMethods.Check("SCardStatus", NativeMethods.SCardStatus(card, null, ref nameLength, out IntPtr state, out IntPtr active, atr, ref atrLength));
            Array.Resize(ref atr, (int)atrLength);
            return atr;
        }

        /// <summary>Sends a command APDU; the response, status word included, fills receiveBuffer and its length is returned.</summary>
        public int Transmit(byte[] sendBuffer, byte[] receiveBuffer)
        {
            var sendPci = new NativeMethods.IoRequest { Protocol = (IntPtr)protocol, Length = (IntPtr)Marshal.SizeOf(typeof(NativeMethods.IoRequest)) };
            IntPtr length = (IntPtr)receiveBuffer.Length;
            NativeMethods.Check("SCardTransmit", NativeMethods.SCardTransmit(card, ref sendPci, sendBuffer, (IntPtr)sendBuffer.Length, IntPtr.Zero, receiveBuffer, ref length));
            return (int)length;
        }

        public void Disconnect(SCardReaderDisposition disposition)
        {
            NativeMethods.Check("SCardDisconnect", NativeMethods.SCardDisconnect(card, (IntPtr)(int)disposition));
        }
    }

    static class NativeMethods
    {
        const string Library = "libpcsclite.so.1";

        [StructLayout(LayoutKind.Sequential)]
        public struct IoRequest
        {
            public IntPtr Protocol;
            public IntPtr Length;
        }

        /// <summary>
        /// Failures throw InvalidOperationException here, whereas the PCSC library throws its own
        /// PCSCException types, so a catch written for those would not match.
        /// </summary>
        public static void Check(string function, IntPtr result)
        {
            long code = (long)result & 0xFFFFFFFF;
            if (code != 0) throw new InvalidOperationException($"{function} failed: 0x{code:X8}");
        }

        [DllImport(Library)]
        public static extern IntPtr SCardEstablishContext(IntPtr scope, IntPtr reserved1, IntPtr reserved2, out IntPtr context);

        [DllImport(Library)]
        public static extern IntPtr SCardReleaseContext(IntPtr context);

        [DllImport(Library)]
        public static extern IntPtr SCardListReaders(IntPtr context, string groups, byte[] readers, ref IntPtr length);

        [DllImport(Library)]
        public static extern IntPtr SCardConnect(IntPtr context, string reader, IntPtr shareMode, IntPtr protocols, out IntPtr card, out IntPtr activeProtocol);

        [DllImport(Library)]
        public static extern IntPtr SCardDisconnect(IntPtr card, IntPtr disposition);

        [DllImport(Library)]
        public static extern IntPtr SCardStatus(IntPtr card, byte[] readerName, ref IntPtr readerLength, out IntPtr state, out IntPtr protocol, byte[] atr, ref IntPtr atrLength);

        [DllImport(Library)]
        public static extern IntPtr SCardTransmit(IntPtr card, ref IoRequest sendPci, byte[] send, IntPtr sendLength, IntPtr receivePci, byte[] receive, ref IntPtr receiveLength);
    }
}
