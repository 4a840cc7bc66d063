/*
 * Fills the front of a driver's licence card from the Tramite object each time the detail section
 * is formatted. Every control starts hidden, and ModeColor picks which set detail_Format reveals:
 * true shows only the province label, crest, photo and signature picture, and false shows only the
 * numbered captions and text fields. Tramite must be assigned before the report runs, because
 * detail_Format reads it with no null check. ReportStart sets the card-sized page again, and
 * byteArrayToImage turns the stored byte arrays into the photo and signature images.
 */
using System;
using System.Drawing;
using System.IO;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;

namespace SOLTATRO.Zaldeno.Reportes
{
	/// <summary>
	/// Front side of the driver's licence card.
	/// </summary>
	public partial class LicenciaFrenteReport : SectionReport
	{
	    /// <summary>
	    /// Source of every printed value; detail_Format also writes back to it by appending a space
	    /// to ClasesFrente.
	    /// </summary>
	    public TramiteLigth Tramite { get; set; }
        /// <summary>
        /// Chooses between the two control sets in detail_Format; no control is made visible by
        /// both branches.
        /// </summary>
        public bool ModeColor { get; set; }

		public LicenciaFrenteReport()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


	    /// <summary>
	    /// Sets the same 3.385827 × 2.125984 inch paper as the designer, matching the detail height
	    /// so each record fills exactly one page.
	    /// </summary>
	    private void LicenciaFrenteReport_ReportStart(object sender, EventArgs e)
	    {
            PageSettings.DefaultPaperSize = false;
            PageSettings.PaperHeight = 2.125984f;
	        PageSettings.PaperWidth = 3.385827f;
            PageSettings.PaperName = "Custom paper";
        }

	    private void detail_Format(object sender, EventArgs e)
	    {
	        // The colour branch returns early, so none of the text captions or values in the rest
	        // of the method become visible in this mode.
	        if (ModeColor)
	        {
                labelProvincia.Visible=true;
                pictureEscudo.Visible = true;
                ZonaFotografiaConductor.Visible = true;
                firmaConductor.Visible = true;
                // A null byte array throws here, because byteArrayToImage reads bytes.Length.
                firmaConductor.Image = byteArrayToImage(Tramite.FirmaAutorizanteDigital);
                ZonaFotografiaConductor.Image = byteArrayToImage(Tramite.Fotografia);
                labelProvincia.Text = "Buenos Aires - "+ Tramite.CelNombreMunicipio;
                // The fixed prefix "Buenos Aires - " is 15 characters, so a municipality name
                // longer than 18 characters gets the smaller font, and one longer than 27 is cut
                // at 42 characters below.
                if (labelProvincia.Text.Length > 33)
                    labelProvincia.Style = "font-family: Gotham Bold; font-size: 10.26px; font-weight: bold; text-align: center; ddo-char-set: 1";

                if (labelProvincia.Text.Length > 42)
                {
                    labelProvincia.Text=labelProvincia.Text.Substring(0, 42);
                }

                // Set after any Style replacement, because the replacement style string carries no
                // colour.
                labelProvincia.ForeColor = ColorTranslator.FromHtml("#1E4C9E"); 
                return;
	        }

            // Text mode shows every numbered caption with its value; the photo, crest, signature
            // and province label stay hidden.
            lbl1.Visible = true;
            lblTitApellido.Visible = true;
            lblTitApellidoI.Visible = true;
            labelApellido.Visible = true;
	        lbl2.Visible = true;
	        lblTitNombre.Visible=true;
	        lblTitNombreI.Visible=true;
	        labelNombre.Visible=true;
            lbl3.Visible = true;
            lblTitFechaNacimiento.Visible = true;
            lblTitFechaNacimientoI.Visible = true;
	        textBoxFechaNac.Visible=true;
            lbl4a.Visible = true;
            lblTitOtorgamiento.Visible = true;
            lblTitOtorgamientoI.Visible = true;
	        textBoxFechaOtorgamiento.Visible=true;
            lbl4b.Visible = true;
            lblTitFechaVencimiento.Visible = true;
            lblTitFechaVencimientoI.Visible = true;
	        textBoxFechaVencimiento.Visible=true;
            lbl5.Visible = true;
            lblTitNumLicencia.Visible = true;
            lblTitNumLicenciaI.Visible = true;
            labelNumLicencia.Visible = true;
            lbl7.Visible = true;
            lblTitFirma.Visible = true;
            lblTitFirmaI.Visible = true;
            lbl8.Visible=true;
            lblTitDomicilio.Visible=true;
            lblTitDomicilioI.Visible=true;
	        labelDomicilio.Visible=true;
            lbl9.Visible = true;
            lblTitClases.Visible = true;
            lblTitClasesI.Visible=true;
	        rtbClases.Visible=true;

            labelApellido.Visible = true;
            // A surname over 17 characters is handled in two ways. If the class text is at least
            // 65 characters long, counted before the space added further down, the upper rows
            // shift slightly and the surname wraps onto two lines. Otherwise it stays on one line
            // with a smaller font.
            if (Tramite.Apellido.Length > 17)
            {
                if (Tramite.ClasesFrente.Length >= 65)
                {
                    labelApellido.Location = new PointF(1.091f, 0.679f);
                    lbl1.Location = new PointF(1.099f, 0.607f);
                    lblTitApellido.Location = new PointF(1.150f, 0.597f);
                    lblTitApellidoI.Location = new PointF(1.524f, 0.593f);
                    labelApellido.Height = 0.212f;

                    lbl2.Location = new PointF(1.099f, 0.879f);
                    lblTitNombre.Location = new PointF(1.168f, 0.869f);
                    lblTitNombreI.Location = new PointF(1.524f, 0.871f);
                    labelNombre.Location = new PointF(1.091f, 0.940f);

                    lbl8.Location = new PointF(1.099f, 1.067f);
                    lblTitDomicilio.Location = new PointF(1.175f, 1.059f);
                    lblTitDomicilioI.Location = new PointF(1.575f, 1.059f);
                    labelDomicilio.Location = new PointF(1.091f, 1.125f);

                    lbl3.Location = new PointF(1.098f, 1.352f);
                    lblTitFechaNacimiento.Location = new PointF(1.174f, 1.341f);
                    lblTitFechaNacimientoI.Location = new PointF(1.752f, 1.341f);
                    textBoxFechaNac.Location = new PointF(1.091f, 1.414f);

                    lbl7.Location = new PointF(2.157f, 1.455f);
                    lblTitFirma.Location = new PointF(2.236f, 1.447f);
                    lblTitFirmaI.Location = new PointF(2.890f, 1.446f);


                    labelApellido.Style = "font-family: Gotham Bold; font-size: 8px; font-weight: bold; ddo-char-set: 1";
                    labelApellido.MultiLine = true;
                    // The surname is rebuilt word by word. Words are appended while the running
                    // length plus the word fits in 17 characters. Before the first word that
                    // doesn't fit, one "\n" is inserted, and every later word goes on the second
                    // line. Example: "DE LA FUENTE MARTINEZ" gives "DE LA FUENTE " (13
                    // characters); then 13+8 > 17, so a break comes before "MARTINEZ ".
                    var saltoDeLineaAgregado = false;
                    labelApellido.Text = string.Empty;
                    var words = Tramite.Apellido.Split(' ');
                    foreach (var word in words)
                    {
                        if (labelApellido.Text.Length + word.Length <= 17)
                        {
                            labelApellido.Text += word + " ";
                        }
                        else
                        {
                            if (!saltoDeLineaAgregado)
                            {
                                labelApellido.Text += "\n";
                                saltoDeLineaAgregado = true;
                            }
                            labelApellido.Text += word + " ";
                        }
                    }
                }
                else
                {
                    // Over 26 characters the font shrinks, and over 31 the surname is cut to 31
                    // characters.
                    labelApellido.Text = Tramite.Apellido;
                    if (labelApellido.Text.Length > 26)
                        labelApellido.Style =
                            "font-family: Gotham Bold; font-size: 9.33px; font-weight: bold; ddo-char-set: 1";

                    if (labelApellido.Text.Length > 31)
                        labelApellido.Text = labelApellido.Text.Substring(0, 31);
                }

            }
            else
            {
                labelApellido.Text = Tramite.Apellido;
            }

            labelApellido.ForeColor = ColorTranslator.FromHtml("#333132");
            labelNombre.Text = Tramite.Nombre;
            // Same scheme as the surname: 27 or more characters shrinks the font, and over 34 cuts
            // the name to 34.
            if (labelNombre.Text.Length >= 27)
                labelNombre.Style = "font-family: Gotham Bold; font-size: 9.33px; font-weight: bold; ddo-char-set: 1";

            if(labelNombre.Text.Length>34)
                labelNombre.Text = labelNombre.Text.Substring(0, 34);

            labelNombre.ForeColor = ColorTranslator.FromHtml("#333132");

            // The space is stored back into Tramite, so formatting the same object again adds
            // another, and the length checks below include it.
            Tramite.ClasesFrente += " ";
            rtbClases.Location = new PointF(2.030f, 0.466f);
            // The text is replaced first and then selected in full, so the colour, centring,
            // indent and font apply to the whole class list.
            rtbClases.Clear();
            rtbClases.Text = Tramite.ClasesFrente;
            rtbClases.SelectionStart = 0;
            rtbClases.SelectionLength = Tramite.ClasesFrente.Length;
            rtbClases.SelectionColor = Color.Black;
            rtbClases.SelectionAlignment = TextAlignment.Center;
            rtbClases.SelectionRightIndent = 0.02f;
            // Font size bands by length, including the added space: up to 18 gets 10.95pt, 19 to
            // 39 gets 8.5pt, and 40 or more gets 7pt. Example: "A1 B1" becomes 6 characters and
            // gets 10.95pt.
            if(Tramite.ClasesFrente.Length<=18)
                rtbClases.SelectionFont= new Font("Gotham Bold", 10.95f, FontStyle.Bold);

            if (Tramite.ClasesFrente.Length>18 && Tramite.ClasesFrente.Length<40)
                rtbClases.SelectionFont = new Font("Gotham Bold", 8.50f, FontStyle.Bold);

            if (Tramite.ClasesFrente.Length >= 40)
                rtbClases.SelectionFont = new Font("Gotham Bold", 7.00f, FontStyle.Bold);

            labelDomicilio.Text = Tramite.Domicilio;
            // Over 30 characters shrinks the font. Over 70 keeps the first 67 characters plus
            // "...", so the result is exactly 70.
            if(labelDomicilio.Text.Length>30)
                labelDomicilio.Style = "font-family: Gotham Bold; font-size: 9.33px; font-weight: bold; ddo-char-set: 1";

            if (labelDomicilio.Text.Length > 70)
            {
                labelDomicilio.Text = labelDomicilio.Text.Substring(0, 67) + "...";
            }

            labelDomicilio.ForeColor = ColorTranslator.FromHtml("#333132");

            textBoxFechaVencimiento.Text = Tramite.FechaVencimiento;
            textBoxFechaOtorgamiento.Text = Tramite.FechaAutorizacion;
            textBoxFechaNac.Text = Tramite.FechaNacimiento;
            labelNumLicencia.Text = Tramite.NumeroDocumento;
	    }
        
        /// <summary>
        /// Copies the bytes into a MemoryStream and loads the image with embedded colour
        /// management. The stream is left open, which Image.FromStream needs for as long as the
        /// image is used.
        /// </summary>
        public Image byteArrayToImage(byte[] bytes)
        {
            MemoryStream ms = new MemoryStream();
            ms.Write(bytes, 0, bytes.Length);
            return Image.FromStream(ms, true);
        }

		#region ActiveReports Designer generated code

        protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
		}

        #endregion
	}
}
