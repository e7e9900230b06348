// Stand-in for the card-payment component's payment engine, the COM object behind
// TpvpcPinPadClass. There is no terminal and no payment server: each call checks what the
// caller set up before it and answers with a text built from the arguments it received, in
// their order, so a caller sees every argument arrive in its place. It raises its events on
// _ITpvpcPinPadEvents: EsperandoTarjeta and TarjetaLeida when it reads the card, FinTransaccion
// when an operation ends, HayDcc when a currency conversion waits, ErrorTransaccion on a failure.
namespace AXTPVPCPINPADWSLib.Stubs
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class TpvpcPinPadStandIn : ConnectionPointContainerStandIn, ITpvpcPinPad
    {
        private string comercio;
        private string terminal;
        private string puerto;
        private string ultimoError = "";
        private string dccPendiente;

        public TpvpcPinPadStandIn() : base(typeof(_ITpvpcPinPadEvents))
        {
        }

        public int EstableceDatosComercio(string bstNumComercio, string bstNumTerminal, string bstClaveDeFirma, string bstURLWsdl)
        {
            List<string> faltan = Faltan("bstNumComercio", bstNumComercio, "bstNumTerminal", bstNumTerminal, "bstClaveDeFirma", bstClaveDeFirma, "bstURLWsdl", bstURLWsdl);
            if (faltan.Count > 0)
            {
                ultimoError = "EstableceDatosComercio: faltan " + string.Join(", ", faltan);
                return faltan.Count;
            }
            comercio = bstNumComercio;
            terminal = bstNumTerminal;
            return 0;
        }

        public string RecuperaUltimoError()
        {
            return ultimoError;
        }

        public int EstConfiguracionPuerto(string bstParametros)
        {
            if (string.IsNullOrEmpty(bstParametros))
            {
                ultimoError = "EstConfiguracionPuerto: faltan bstParametros";
                return 1;
            }
            puerto = bstParametros;
            return 0;
        }

        public void CierraPuerto()
        {
            puerto = null;
        }

        public string ValidaConfPinPad()
        {
            string motivo = SinPreparar();
            if (motivo != null)
            {
                return "ERROR;ValidaConfPinPad: " + motivo;
            }
            return "OK;" + Texto("ValidaConfPinPad", "comercio", comercio, "terminal", terminal, "puerto", puerto);
        }

        public string TrataPeticionOperacion(string bstImporte, string bstMoneda, string bstFactura, string bstTipoOperacion, string bstOpcionesPago)
        {
            return Operacion(true, "TrataPeticionOperacion", "bstImporte", bstImporte, "bstMoneda", bstMoneda, "bstFactura", bstFactura, "bstTipoOperacion", bstTipoOperacion, "bstOpcionesPago", bstOpcionesPago);
        }

        public string TrataPeticionOperExt(string bstNumPed, string bstImporte, string bstMoneda, string bstFactura, string bstTipoOperacion, string bstOpcionesPago)
        {
            return Operacion(true, "TrataPeticionOperExt", "bstNumPed", bstNumPed, "bstImporte", bstImporte, "bstMoneda", bstMoneda, "bstFactura", bstFactura, "bstTipoOperacion", bstTipoOperacion, "bstOpcionesPago", bstOpcionesPago);
        }

        /// <summary>Reads the card and leaves the operation pending until ContPeticionOperacion.</summary>
        public string TrataPeticionOperacionDCC(string bstImporte, string bstMoneda, string bstFactura, string bstTipoOperacion, string bstCodigoDivisa)
        {
            string fallo = Comprueba("TrataPeticionOperacionDCC");
            if (fallo != null)
            {
                return fallo;
            }
            LeeTarjeta();
            dccPendiente = Texto("TrataPeticionOperacionDCC", "bstImporte", bstImporte, "bstMoneda", bstMoneda, "bstFactura", bstFactura, "bstTipoOperacion", bstTipoOperacion, "bstCodigoDivisa", bstCodigoDivisa);
            Raise<_ITpvpcPinPadEvents>(e => e.HayDcc());
            return "PENDIENTE;" + dccPendiente;
        }

        public string ContPeticionOperacion(int bAceptar)
        {
            if (dccPendiente == null)
            {
                return Rechaza("ContPeticionOperacion", "no hay operacion pendiente");
            }
            string resultado = (bAceptar != 0 ? "ACEPTADA;" : "RECHAZADA;") + dccPendiente;
            dccPendiente = null;
            Raise<_ITpvpcPinPadEvents>(e => e.FinTransaccion());
            return resultado;
        }

        public string TrataPeticionPagoAplazado(string bstCodigoPlazo)
        {
            return Operacion(true, "TrataPeticionPagoAplazado", "bstCodigoPlazo", bstCodigoPlazo);
        }

        public string TrataComunicacionContable(string bstRTSOperacion, string bstPedidoBase, string bstFactura, string bstImporte, string bstTipo)
        {
            return Operacion(false, "TrataComunicacionContable", "bstRTSOperacion", bstRTSOperacion, "bstPedidoBase", bstPedidoBase, "bstFactura", bstFactura, "bstImporte", bstImporte, "bstTipo", bstTipo);
        }

        public string TrataComunicacionContableExt(string bstNumPed, string bstRTSOperacion, string bstPedidoBase, string bstFactura, string bstImporte, string bstTipo)
        {
            return Operacion(false, "TrataComunicacionContableExt", "bstNumPed", bstNumPed, "bstRTSOperacion", bstRTSOperacion, "bstPedidoBase", bstPedidoBase, "bstFactura", bstFactura, "bstImporte", bstImporte, "bstTipo", bstTipo);
        }

        public string TrataDevolucionConLectura(string bstImporte, string bstMoneda, string bstFactura, string bstPedidoBase, string bstIdRts)
        {
            return Operacion(true, "TrataDevolucionConLectura", "bstImporte", bstImporte, "bstMoneda", bstMoneda, "bstFactura", bstFactura, "bstPedidoBase", bstPedidoBase, "bstIdRts", bstIdRts);
        }

        public string TrataDevolucionConLecturaExt(string bstNumPed, string bstImporte, string bstMoneda, string bstFactura, string bstPedidoBase, string bstIdRts)
        {
            return Operacion(true, "TrataDevolucionConLecturaExt", "bstNumPed", bstNumPed, "bstImporte", bstImporte, "bstMoneda", bstMoneda, "bstFactura", bstFactura, "bstPedidoBase", bstPedidoBase, "bstIdRts", bstIdRts);
        }

        /// <summary>Reads the card and hands back the tracks of the stand-in's test card.</summary>
        public string TrataPeticionLecturaPistas()
        {
            string fallo = Comprueba("TrataPeticionLecturaPistas");
            if (fallo != null)
            {
                return fallo;
            }
            LeeTarjeta();
            return "OK;" + Texto("TrataPeticionLecturaPistas", "pista1", "%B" + comercio + "^PRUEBA/" + terminal + "^?", "pista2", ";" + comercio + "=" + terminal + "?");
        }

        /// <summary>The terminal answers only when the caller waits for it.</summary>
        public string EnviarMsgDirecto(string bstMsgHexa, int bEsperaRespuesta)
        {
            string fallo = Comprueba("EnviarMsgDirecto");
            if (fallo != null || bEsperaRespuesta == 0)
            {
                return fallo ?? "";
            }
            return "OK;" + Texto("EnviarMsgDirecto", "bstMsgHexa", bstMsgHexa);
        }

        private string Operacion(bool conTarjeta, string operacion, params string[] argumentos)
        {
            string fallo = Comprueba(operacion);
            if (fallo != null)
            {
                return fallo;
            }
            if (conTarjeta)
            {
                LeeTarjeta();
            }
            Raise<_ITpvpcPinPadEvents>(e => e.FinTransaccion());
            return "OK;" + Texto(operacion, argumentos);
        }

        private void LeeTarjeta()
        {
            Raise<_ITpvpcPinPadEvents>(e => e.EsperandoTarjeta());
            Raise<_ITpvpcPinPadEvents>(e => e.TarjetaLeida());
        }

        /// <summary>Null when merchant data and port are set; else the error text, recorded.</summary>
        private string Comprueba(string operacion)
        {
            string motivo = SinPreparar();
            return motivo == null ? null : Rechaza(operacion, motivo);
        }

        private string SinPreparar()
        {
            if (comercio == null)
            {
                return "faltan los datos del comercio";
            }
            return puerto == null ? "puerto sin configurar" : null;
        }

        private string Rechaza(string operacion, string motivo)
        {
            ultimoError = operacion + ": " + motivo;
            Raise<_ITpvpcPinPadEvents>(e => e.ErrorTransaccion());
            return "ERROR;" + ultimoError;
        }

        /// <summary>Names of the pairs (name, value) whose value is empty.</summary>
        internal static List<string> Faltan(params string[] pares)
        {
            List<string> faltan = new List<string>();
            for (int i = 0; i < pares.Length; i += 2)
            {
                if (string.IsNullOrEmpty(pares[i + 1]))
                {
                    faltan.Add(pares[i]);
                }
            }
            return faltan;
        }

        /// <summary>"operacion;name=value;..." in the order given.</summary>
        internal static string Texto(string operacion, params string[] pares)
        {
            string texto = operacion;
            for (int i = 0; i < pares.Length; i += 2)
            {
                texto += ";" + pares[i] + "=" + pares[i + 1];
            }
            return texto;
        }
    }
}
