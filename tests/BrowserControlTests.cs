namespace AXTPVPCPINPADWSLib.Tests
{
    using System.Collections.Generic;
    using AXTPVPCPINPADWSLib.Stubs;
    using Xunit;

    /// <summary>The browser control as a caller uses it: `new PinPadIEClass()`, results as events.</summary>
    public class BrowserControlTests
    {
        private readonly PinPadIEClass control;
        private readonly List<string> seen;

        public BrowserControlTests()
        {
            ComponentRegistration.Register();
            control = new PinPadIEClass();
            seen = Events.Record(Events.Provider<_IPinPadIEEvents_Event>(control));
        }

        private void Start()
        {
            control.IniciaComunicacion("999008881", "7", "https://localhost/wsdl", "PAGO", "COM1:9600");
        }

        [Fact]
        public void StartSessionValidationInstallAndUnload()
        {
            // Trace: Start gives Inicializado and session S1 raises nothing. The empty session
            // gives SesionInvalida and InstalaSOAPApli gives CargandoClaves. DescargaAx clears the
            // started state, so the read gives Error.
            Start();
            control.EstConfSesion("https://localhost/servlet", "S1");
            control.EstConfSesion("https://localhost/servlet", "");
            control.InstalaSOAPApli();
            control.DescargaAx();
            control.LeeTarjeta();
            Assert.Equal(new[] { "Inicializado", "SesionInvalida", "CargandoClaves", "Error" }, seen);
            Assert.Equal("OK;ValidaConfPinPad;bstComercio=999008881;bstTerminal=7;bstRutaWSDL=https://localhost/wsdl",
                control.ValidaConfPinPad("999008881", "7", "https://localhost/wsdl"));
            Assert.Equal("ERROR;ValidaConfPinPad: faltan bstRutaWSDL", control.ValidaConfPinPad("999008881", "7", ""));
        }

        [Fact]
        public void StartWithAnEmptyValueRaisesError()
        {
            // Only bstTipoOperacion is empty, and that alone fails the start.
            control.IniciaComunicacion("999008881", "7", "https://localhost/wsdl", "", "COM1:9600");
            Assert.Equal(new[] { "Error" }, seen);
        }

        [Fact]
        public void CardReadingAndStop()
        {
            // This read comes before Start, while the control is not started, so it gives Error
            // and not the read events.
            control.LeeTarjeta();
            Start();
            control.LeeTarjeta();
            control.LeePistasTarjeta();
            control.ParaLectura();
            Assert.Equal(new[] { "Error", "Inicializado", "EsperandoTarjeta", "LecturaOK", "EsperandoTarjeta", "LecturaOK", "CanceladaOK" }, seen);
        }

        [Fact]
        public void Payments()
        {
            Start();
            control.PagoDcc();
            control.PagoAplazado();
            Assert.Equal(new[] { "Inicializado", "HayDcc", "DivisaSeleccionada", "FinTransaccion", "HayOpcionesPago", "FinTransaccion" }, seen);
        }
    }
}
