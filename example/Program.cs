// A caller of the interop assembly: takes a payment and a refund with the card read again.
namespace AXTPVPCPINPADWSLib.Example
{
    using System;
    using System.Runtime.InteropServices;
    using AXTPVPCPINPADWSLib;
    using AXTPVPCPINPADWSLib.Stubs;

    internal static class Program
    {
        private static void Main()
        {
            // As installing the component would; here it registers the stand-in in stubs/.
            ComponentRegistration.Register();

            TpvpcPinPadClass pinpad = new TpvpcPinPadClass();

            // Mono does not act on ComEventInterfaceAttribute, so `pinpad.FinTransaccion += ...`
            // cannot work here: create the event provider the attribute names, as .NET does.
            ComEventInterfaceAttribute eventos = (ComEventInterfaceAttribute)typeof(_ITpvpcPinPadEvents_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
            _ITpvpcPinPadEvents_Event pinpadEvents = (_ITpvpcPinPadEvents_Event)Activator.CreateInstance(eventos.EventProvider, pinpad);
            pinpadEvents.FinTransaccion += () => Console.WriteLine("Event: FinTransaccion");

            int estado = pinpad.EstableceDatosComercio("", "1", "clave", "https://localhost/wsdl");
            Console.WriteLine("Merchant data without merchant number: " + estado + ", " + pinpad.RecuperaUltimoError());

            Console.WriteLine("Merchant data: " + pinpad.EstableceDatosComercio("999008881", "1", "clave", "https://localhost/wsdl"));
            Console.WriteLine("Port: " + pinpad.EstConfiguracionPuerto("COM1:9600,N,8,1"));
            Console.WriteLine("Payment: " + pinpad.TrataPeticionOperacion("12.50", "978", "F-2026-0001", "PAGO", ""));
            Console.WriteLine("Refund: " + pinpad.TrataDevolucionConLectura("12.50", "978", "F-2026-0002", "F-2026-0001", "RTS-1"));
            pinpad.CierraPuerto();
            ((IDisposable)pinpadEvents).Dispose();
        }
    }
}
