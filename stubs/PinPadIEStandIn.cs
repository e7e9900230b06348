// Stand-in for the card-payment component's browser control, the COM object behind
// PinPadIEClass. There is no terminal and no payment server: its void calls answer, as the
// control does, with _IPinPadIEEvents events, chosen from what the caller sent and did before.
namespace AXTPVPCPINPADWSLib.Stubs
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class PinPadIEStandIn : ConnectionPointContainerStandIn, IPinPadIE
    {
        private bool iniciada;

        public PinPadIEStandIn() : base(typeof(_IPinPadIEEvents))
        {
        }

        /// <summary>Inicializado, or Error when a value is empty.</summary>
        public void IniciaComunicacion(string bstComercio, string bstTerminal, string bstRutaWSDL, string bstTipoOperacion, string bstParametrosPuerto)
        {
            iniciada = TpvpcPinPadStandIn.Faltan("bstComercio", bstComercio, "bstTerminal", bstTerminal, "bstRutaWSDL", bstRutaWSDL, "bstTipoOperacion", bstTipoOperacion, "bstParametrosPuerto", bstParametrosPuerto).Count == 0;
            if (iniciada)
            {
                Raise<_IPinPadIEEvents>(e => e.Inicializado());
            }
            else
            {
                Raise<_IPinPadIEEvents>(e => e.Error());
            }
        }

        public void EstConfSesion(string bstURLServlet, string bstSesionID)
        {
            if (string.IsNullOrEmpty(bstSesionID))
            {
                Raise<_IPinPadIEEvents>(e => e.SesionInvalida());
            }
        }

        public string ValidaConfPinPad(string bstComercio, string bstTerminal, string bstRutaWSDL)
        {
            List<string> faltan = TpvpcPinPadStandIn.Faltan("bstComercio", bstComercio, "bstTerminal", bstTerminal, "bstRutaWSDL", bstRutaWSDL);
            if (faltan.Count > 0)
            {
                return "ERROR;ValidaConfPinPad: faltan " + string.Join(", ", faltan);
            }
            return "OK;" + TpvpcPinPadStandIn.Texto("ValidaConfPinPad", "bstComercio", bstComercio, "bstTerminal", bstTerminal, "bstRutaWSDL", bstRutaWSDL);
        }

        public void InstalaSOAPApli()
        {
            Raise<_IPinPadIEEvents>(e => e.CargandoClaves());
        }

        /// <summary>Unloads the control: reads fail until IniciaComunicacion again.</summary>
        public void DescargaAx()
        {
            iniciada = false;
        }

        public void LeeTarjeta()
        {
            Lee();
        }

        public void LeePistasTarjeta()
        {
            Lee();
        }

        public void ParaLectura()
        {
            Raise<_IPinPadIEEvents>(e => e.CanceladaOK());
        }

        public void PagoDcc()
        {
            Raise<_IPinPadIEEvents>(e => e.HayDcc());
            Raise<_IPinPadIEEvents>(e => e.DivisaSeleccionada());
            Raise<_IPinPadIEEvents>(e => e.FinTransaccion());
        }

        public void PagoAplazado()
        {
            Raise<_IPinPadIEEvents>(e => e.HayOpcionesPago());
            Raise<_IPinPadIEEvents>(e => e.FinTransaccion());
        }

        private void Lee()
        {
            if (!iniciada)
            {
                Raise<_IPinPadIEEvents>(e => e.Error());
                return;
            }
            Raise<_IPinPadIEEvents>(e => e.EsperandoTarjeta());
            Raise<_IPinPadIEEvents>(e => e.LecturaOK());
        }
    }
}
