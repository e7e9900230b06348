/*
 * Calls the payment engine through `new TpvpcPinPadClass()` and checks its text results, its
 * recorded last error and the order of its events. xUnit builds a fresh instance per test, so each
 * test starts from an engine with no merchant data and no port. Ready sets both and asserts each
 * returns 0, because every operation is refused until both are set. Results take the form
 * status;operation;name=value, with the arguments in the order the call takes them, so a misplaced
 * argument shows as a wrong name beside its value.
 */
namespace AXTPVPCPINPADWSLib.Tests
{
    using System.Collections.Generic;
    using AXTPVPCPINPADWSLib.Stubs;
    using Xunit;

    /// <summary>The payment engine's calls, made as a caller makes them: `new TpvpcPinPadClass()`.</summary>
    public class PaymentEngineTests
    {
        private readonly TpvpcPinPadClass pinpad;

        public PaymentEngineTests()
        {
            ComponentRegistration.Register();
            pinpad = new TpvpcPinPadClass();
        }

        /// <summary>
        /// Returns the same engine, so a test can chain a call or use it through the interface.
        /// </summary>
        private TpvpcPinPadClass Ready()
        {
            Assert.Equal(0, pinpad.EstableceDatosComercio("999008881", "7", "clave", "https://localhost/wsdl"));
            Assert.Equal(0, pinpad.EstConfiguracionPuerto("COM1:9600"));
            return pinpad;
        }

        [Fact]
        public void MerchantDataAndPortReachTheEngine()
        {
            Ready();
            Assert.Equal("OK;ValidaConfPinPad;comercio=999008881;terminal=7;puerto=COM1:9600", pinpad.ValidaConfPinPad());
        }

        [Fact]
        public void EmptyMerchantFieldFailsAndTheLastErrorNamesIt()
        {
            Assert.NotEqual(0, pinpad.EstableceDatosComercio("999008881", "", "clave", "https://localhost/wsdl"));
            Assert.Equal("EstableceDatosComercio: faltan bstNumTerminal", pinpad.RecuperaUltimoError());
        }

        [Fact]
        public void ClosedPortStopsOperations()
        {
            // CierraPuerto clears only the port and keeps the merchant data, so the refusal names
            // the port. An empty port string is then refused with 1 and recorded.
            Ready().CierraPuerto();
            Assert.Equal("ERROR;ValidaConfPinPad: puerto sin configurar", pinpad.ValidaConfPinPad());
            Assert.Equal("ERROR;TrataPeticionOperacion: puerto sin configurar", pinpad.TrataPeticionOperacion("1", "978", "F1", "PAGO", ""));
            Assert.NotEqual(0, pinpad.EstConfiguracionPuerto(""));
            Assert.Equal("EstConfiguracionPuerto: faltan bstParametros", pinpad.RecuperaUltimoError());
        }

        [Fact]
        public void OperationBeforeMerchantDataFails()
        {
            // The port is set but the merchant data are missing. Merchant data are checked first,
            // so the message names them, and the failure is also kept for RecuperaUltimoError.
            Assert.Equal(0, pinpad.EstConfiguracionPuerto("COM1:9600"));
            Assert.Equal("ERROR;TrataPeticionOperacion: faltan los datos del comercio", pinpad.TrataPeticionOperacion("1", "978", "F1", "PAGO", ""));
            Assert.Equal("TrataPeticionOperacion: faltan los datos del comercio", pinpad.RecuperaUltimoError());
        }

        [Fact]
        public void PaymentAndPaymentWithOrderNumber()
        {
            Ready();
            Assert.Equal("OK;TrataPeticionOperacion;bstImporte=12.50;bstMoneda=978;bstFactura=F1;bstTipoOperacion=PAGO;bstOpcionesPago=3",
                pinpad.TrataPeticionOperacion("12.50", "978", "F1", "PAGO", "3"));
            Assert.Equal("OK;TrataPeticionOperExt;bstNumPed=P9;bstImporte=12.50;bstMoneda=978;bstFactura=F1;bstTipoOperacion=DEVOLUCION;bstOpcionesPago=3",
                pinpad.TrataPeticionOperExt("P9", "12.50", "978", "F1", "DEVOLUCION", "3"));
        }

        [Fact]
        public void ClassAndInterfaceGiveTheSameResult()
        {
            // Ready hands back the same object cast to ITpvpcPinPad, so both calls reach one
            // engine. A successful operation changes no stored state, so the two results match.
            ITpvpcPinPad through = Ready();
            Assert.Equal(pinpad.TrataPeticionOperacion("5", "978", "F2", "PAGO", ""), through.TrataPeticionOperacion("5", "978", "F2", "PAGO", ""));
        }

        [Fact]
        public void PaymentRaisesItsEventsInOrder()
        {
            // Ready runs before the recorder subscribes, but its setup calls raise no events
            // anyway. A card payment reads the card, then ends the transaction.
            List<string> seen = Events.Record(Events.Provider<_ITpvpcPinPadEvents_Event>(Ready()));
            pinpad.TrataPeticionOperacion("12.50", "978", "F1", "PAGO", "");
            Assert.Equal(new[] { "EsperandoTarjeta", "TarjetaLeida", "FinTransaccion" }, seen);
        }

        [Fact]
        public void CurrencyConversionAndFailureEvents()
        {
            // Subscribed before setup: reading tracks on an unprepared engine raises
            // ErrorTransaccion first. The conversion then reads the card and raises HayDcc but no
            // FinTransaccion, which only ContPeticionOperacion raises, here at index 4.
            List<string> seen = Events.Record(Events.Provider<_ITpvpcPinPadEvents_Event>(pinpad));
            pinpad.TrataPeticionLecturaPistas();
            Ready().TrataPeticionOperacionDCC("20", "978", "F3", "PAGO", "840");
            Assert.Equal(new[] { "ErrorTransaccion", "EsperandoTarjeta", "TarjetaLeida", "HayDcc" }, seen);
            pinpad.ContPeticionOperacion(0);
            Assert.Equal("FinTransaccion", seen[4]);
        }

        [Fact]
        public void CurrencyConversionWaitsForAcceptOrReject()
        {
            Ready();
            Assert.Equal("PENDIENTE;TrataPeticionOperacionDCC;bstImporte=20;bstMoneda=978;bstFactura=F3;bstTipoOperacion=PAGO;bstCodigoDivisa=840",
                pinpad.TrataPeticionOperacionDCC("20", "978", "F3", "PAGO", "840"));
            Assert.Equal("ACEPTADA;TrataPeticionOperacionDCC;bstImporte=20;bstMoneda=978;bstFactura=F3;bstTipoOperacion=PAGO;bstCodigoDivisa=840",
                pinpad.ContPeticionOperacion(1));
            // The second conversion's PENDIENTE result goes unchecked. Rejecting it still echoes
            // the pending text and clears it, so the last call finds nothing pending.
            pinpad.TrataPeticionOperacionDCC("30", "978", "F4", "PAGO", "826");
            Assert.StartsWith("RECHAZADA;TrataPeticionOperacionDCC;bstImporte=30;", pinpad.ContPeticionOperacion(0));
            Assert.Equal("ERROR;ContPeticionOperacion: no hay operacion pendiente", pinpad.ContPeticionOperacion(1));
        }

        [Fact]
        public void DeferredPayment()
        {
            Ready();
            Assert.Equal("OK;TrataPeticionPagoAplazado;bstCodigoPlazo=P03", pinpad.TrataPeticionPagoAplazado("P03"));
        }

        [Fact]
        public void AccountingMessages()
        {
            Ready();
            Assert.Equal("OK;TrataComunicacionContable;bstRTSOperacion=R1;bstPedidoBase=B1;bstFactura=F5;bstImporte=9;bstTipo=T",
                pinpad.TrataComunicacionContable("R1", "B1", "F5", "9", "T"));
            Assert.Equal("OK;TrataComunicacionContableExt;bstNumPed=P1;bstRTSOperacion=R1;bstPedidoBase=B1;bstFactura=F5;bstImporte=9;bstTipo=T",
                pinpad.TrataComunicacionContableExt("P1", "R1", "B1", "F5", "9", "T"));
        }

        [Fact]
        public void RefundsThatReadTheCard()
        {
            Ready();
            Assert.Equal("OK;TrataDevolucionConLectura;bstImporte=7;bstMoneda=978;bstFactura=F6;bstPedidoBase=B2;bstIdRts=R2",
                pinpad.TrataDevolucionConLectura("7", "978", "F6", "B2", "R2"));
            Assert.Equal("OK;TrataDevolucionConLecturaExt;bstNumPed=P2;bstImporte=7;bstMoneda=978;bstFactura=F6;bstPedidoBase=B2;bstIdRts=R2",
                pinpad.TrataDevolucionConLecturaExt("P2", "7", "978", "F6", "B2", "R2"));
        }

        [Fact]
        public void CardTracks()
        {
            Ready();
            // Trace: track 1 is %B, merchant 999008881, ^PRUEBA/, terminal 7, then ^?; track 2 is
            // ;, merchant, =, terminal, then ?.
            Assert.Equal("OK;TrataPeticionLecturaPistas;pista1=%B999008881^PRUEBA/7^?;pista2=;999008881=7?", pinpad.TrataPeticionLecturaPistas());
        }

        [Fact]
        public void RawMessageAnswersOnlyWhenAskedToWait()
        {
            Ready();
            Assert.Equal("OK;EnviarMsgDirecto;bstMsgHexa=0A1B", pinpad.EnviarMsgDirecto("0A1B", 1));
            // With bEsperaRespuesta 0 and a prepared engine there is no failure text, so the
            // answer is the empty string.
            Assert.Equal("", pinpad.EnviarMsgDirecto("0A1B", 0));
        }
    }
}
