namespace SOLTATRO.Zaldeno.Reportes
{
	using System;
	using System.Collections.Generic;
	using SOLTATRO.Zaldeno.Core;

	/// <summary>
	/// Section report of a printing run: the CEL, report number, user and date in the header, one
	/// detail row per tramite printed and then per tramite that failed (with its MotivoError), and
	/// the count of each in the report footer.
	/// </summary>
	public class ReporteImpresion : GrapeCity.ActiveReports.SectionReport
	{
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblTitulo;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblCel;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblNumeroReporte;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblUsuario;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblFecha;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblTitEstado;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblTitTramite;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblTitDocumento;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblTitApellidoYNombre;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblTitMotivoError;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEstado;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNumeroTramite;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNumeroDocumento;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtApellidoYNombre;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMotivoError;
		private GrapeCity.ActiveReports.SectionReportModel.Line line2;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblTotalImpresos;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblTotalError;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;

		/// <summary>
		/// resultado de la impresion que se lista en el reporte.
		/// </summary>
		public SOLTATRO.Zaldeno.Core.ReporteImpresion Reporte { get; set; }

		/// <summary>
		/// tramites a listar: primero los impresos, despues los que fallaron.
		/// </summary>
		private List<Tramite> tramites;

		private int index;

		public ReporteImpresion()
		{
			InitializeComponent();
		}

		/// <summary>
		/// evento start del reporte.
		/// carga la cabecera y arma la lista de tramites que se usa como dataSource.
		/// </summary>
		private void ReporteImpresion_ReportStart(object sender, EventArgs e)
		{
			index = 0;
			tramites = new List<Tramite>();
			tramites.AddRange(Reporte.TramitesOK);
			tramites.AddRange(Reporte.TramitesError);

			lblCel.Text = "CEL: " + Reporte.CelNombre;
			lblNumeroReporte.Text = "Reporte Nro.: " + Reporte.NumeroReporte;
			lblUsuario.Text = "Usuario: " + Reporte.Usuario;
			lblFecha.Text = "Fecha: " + Reporte.FechaGeneracion.ToString("dd/MM/yyyy HH:mm");

			// Without any tramite no detail row prints.
			this.DataSource = tramites;
		}

		private void detail_Format(object sender, EventArgs e)
		{
			if (tramites.Count <= 0)
				return;

			var tramite = tramites[index];
			var siImpreso = index < Reporte.TramitesOK.Count;

			txtEstado.Text = siImpreso ? "IMPRESO" : "ERROR";
			txtNumeroTramite.Text = tramite.NumeroTramite;
			txtNumeroDocumento.Text = tramite.NumeroDocumento;
			txtApellidoYNombre.Text = tramite.Apellido + " " + tramite.Nombre;
			txtMotivoError.Text = siImpreso ? string.Empty : tramite.MotivoError;
			index++;
		}

		private void reportFooter1_Format(object sender, EventArgs e)
		{
			lblTotalImpresos.Text = "Licencias impresas: " + Reporte.TramitesOK.Count.ToString();
			lblTotalError.Text = "Licencias con error: " + Reporte.TramitesError.Count.ToString();
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
		private void InitializeComponent()
		{
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.lblTitulo = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblCel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblNumeroReporte = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblUsuario = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblFecha = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblTitEstado = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblTitTramite = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblTitDocumento = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblTitApellidoYNombre = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblTitMotivoError = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.txtEstado = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtNumeroTramite = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtNumeroDocumento = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtApellidoYNombre = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMotivoError = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.lblTotalImpresos = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblTotalError = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblTitulo,
            this.lblCel,
            this.lblNumeroReporte,
            this.lblUsuario,
            this.lblFecha,
            this.lblTitEstado,
            this.lblTitTramite,
            this.lblTitDocumento,
            this.lblTitApellidoYNombre,
            this.lblTitMotivoError,
            this.line1});
			this.pageHeader.Height = 1.5F;
			this.pageHeader.Name = "pageHeader";
			// 
			// lblTitulo
			// 
			this.lblTitulo.Height = 0.3F;
			this.lblTitulo.HyperLink = null;
			this.lblTitulo.Left = 0.4F;
			this.lblTitulo.Name = "lblTitulo";
			this.lblTitulo.Style = "font-size: 14pt; font-weight: bold; text-align: center";
			this.lblTitulo.Text = "REPORTE DE IMPRESIÓN DE LICENCIAS";
			this.lblTitulo.Top = 0.2F;
			this.lblTitulo.Width = 7.5F;
			// 
			// lblCel
			// 
			this.lblCel.Height = 0.2F;
			this.lblCel.HyperLink = null;
			this.lblCel.Left = 0.4F;
			this.lblCel.Name = "lblCel";
			this.lblCel.Style = "font-size: 10pt; font-weight: bold";
			this.lblCel.Text = "CEL";
			this.lblCel.Top = 0.6F;
			this.lblCel.Width = 4.5F;
			// 
			// lblNumeroReporte
			// 
			this.lblNumeroReporte.Height = 0.2F;
			this.lblNumeroReporte.HyperLink = null;
			this.lblNumeroReporte.Left = 5F;
			this.lblNumeroReporte.Name = "lblNumeroReporte";
			this.lblNumeroReporte.Style = "font-size: 10pt; font-weight: bold";
			this.lblNumeroReporte.Text = "Reporte Nro.";
			this.lblNumeroReporte.Top = 0.6F;
			this.lblNumeroReporte.Width = 2.9F;
			// 
			// lblUsuario
			// 
			this.lblUsuario.Height = 0.2F;
			this.lblUsuario.HyperLink = null;
			this.lblUsuario.Left = 0.4F;
			this.lblUsuario.Name = "lblUsuario";
			this.lblUsuario.Style = "font-size: 10pt";
			this.lblUsuario.Text = "Usuario";
			this.lblUsuario.Top = 0.85F;
			this.lblUsuario.Width = 4.5F;
			// 
			// lblFecha
			// 
			this.lblFecha.Height = 0.2F;
			this.lblFecha.HyperLink = null;
			this.lblFecha.Left = 5F;
			this.lblFecha.Name = "lblFecha";
			this.lblFecha.Style = "font-size: 10pt";
			this.lblFecha.Text = "Fecha";
			this.lblFecha.Top = 0.85F;
			this.lblFecha.Width = 2.9F;
			// 
			// lblTitEstado
			// 
			this.lblTitEstado.Height = 0.2F;
			this.lblTitEstado.HyperLink = null;
			this.lblTitEstado.Left = 0.4F;
			this.lblTitEstado.Name = "lblTitEstado";
			this.lblTitEstado.Style = "font-size: 9pt; font-weight: bold";
			this.lblTitEstado.Text = "ESTADO";
			this.lblTitEstado.Top = 1.2F;
			this.lblTitEstado.Width = 0.8F;
			// 
			// lblTitTramite
			// 
			this.lblTitTramite.Height = 0.2F;
			this.lblTitTramite.HyperLink = null;
			this.lblTitTramite.Left = 1.2F;
			this.lblTitTramite.Name = "lblTitTramite";
			this.lblTitTramite.Style = "font-size: 9pt; font-weight: bold";
			this.lblTitTramite.Text = "TRÁMITE";
			this.lblTitTramite.Top = 1.2F;
			this.lblTitTramite.Width = 1F;
			// 
			// lblTitDocumento
			// 
			this.lblTitDocumento.Height = 0.2F;
			this.lblTitDocumento.HyperLink = null;
			this.lblTitDocumento.Left = 2.2F;
			this.lblTitDocumento.Name = "lblTitDocumento";
			this.lblTitDocumento.Style = "font-size: 9pt; font-weight: bold";
			this.lblTitDocumento.Text = "DOCUMENTO";
			this.lblTitDocumento.Top = 1.2F;
			this.lblTitDocumento.Width = 1F;
			// 
			// lblTitApellidoYNombre
			// 
			this.lblTitApellidoYNombre.Height = 0.2F;
			this.lblTitApellidoYNombre.HyperLink = null;
			this.lblTitApellidoYNombre.Left = 3.2F;
			this.lblTitApellidoYNombre.Name = "lblTitApellidoYNombre";
			this.lblTitApellidoYNombre.Style = "font-size: 9pt; font-weight: bold";
			this.lblTitApellidoYNombre.Text = "APELLIDO Y NOMBRE";
			this.lblTitApellidoYNombre.Top = 1.2F;
			this.lblTitApellidoYNombre.Width = 2.5F;
			// 
			// lblTitMotivoError
			// 
			this.lblTitMotivoError.Height = 0.2F;
			this.lblTitMotivoError.HyperLink = null;
			this.lblTitMotivoError.Left = 5.7F;
			this.lblTitMotivoError.Name = "lblTitMotivoError";
			this.lblTitMotivoError.Style = "font-size: 9pt; font-weight: bold";
			this.lblTitMotivoError.Text = "MOTIVO DEL ERROR";
			this.lblTitMotivoError.Top = 1.2F;
			this.lblTitMotivoError.Width = 2.2F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0.4F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 1.45F;
			this.line1.Width = 7.5F;
			this.line1.X1 = 0.4F;
			this.line1.X2 = 7.9F;
			this.line1.Y1 = 1.45F;
			this.line1.Y2 = 1.45F;
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtEstado,
            this.txtNumeroTramite,
            this.txtNumeroDocumento,
            this.txtApellidoYNombre,
            this.txtMotivoError});
			this.detail.Height = 0.25F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// txtEstado
			// 
			this.txtEstado.Height = 0.2F;
			this.txtEstado.Left = 0.4F;
			this.txtEstado.Name = "txtEstado";
			this.txtEstado.Style = "font-size: 9pt";
			this.txtEstado.Text = null;
			this.txtEstado.Top = 0.02F;
			this.txtEstado.Width = 0.8F;
			// 
			// txtNumeroTramite
			// 
			this.txtNumeroTramite.Height = 0.2F;
			this.txtNumeroTramite.Left = 1.2F;
			this.txtNumeroTramite.Name = "txtNumeroTramite";
			this.txtNumeroTramite.Style = "font-size: 9pt";
			this.txtNumeroTramite.Text = null;
			this.txtNumeroTramite.Top = 0.02F;
			this.txtNumeroTramite.Width = 1F;
			// 
			// txtNumeroDocumento
			// 
			this.txtNumeroDocumento.Height = 0.2F;
			this.txtNumeroDocumento.Left = 2.2F;
			this.txtNumeroDocumento.Name = "txtNumeroDocumento";
			this.txtNumeroDocumento.Style = "font-size: 9pt";
			this.txtNumeroDocumento.Text = null;
			this.txtNumeroDocumento.Top = 0.02F;
			this.txtNumeroDocumento.Width = 1F;
			// 
			// txtApellidoYNombre
			// 
			this.txtApellidoYNombre.Height = 0.2F;
			this.txtApellidoYNombre.Left = 3.2F;
			this.txtApellidoYNombre.Name = "txtApellidoYNombre";
			this.txtApellidoYNombre.Style = "font-size: 9pt";
			this.txtApellidoYNombre.Text = null;
			this.txtApellidoYNombre.Top = 0.02F;
			this.txtApellidoYNombre.Width = 2.5F;
			// 
			// txtMotivoError
			// 
			this.txtMotivoError.Height = 0.2F;
			this.txtMotivoError.Left = 5.7F;
			this.txtMotivoError.Name = "txtMotivoError";
			this.txtMotivoError.Style = "font-size: 9pt";
			this.txtMotivoError.Text = null;
			this.txtMotivoError.Top = 0.02F;
			this.txtMotivoError.Width = 2.2F;
			// 
			// reportFooter1
			// 
			this.reportFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line2,
            this.lblTotalImpresos,
            this.lblTotalError});
			this.reportFooter1.Height = 0.6F;
			this.reportFooter1.Name = "reportFooter1";
			this.reportFooter1.Format += new System.EventHandler(this.reportFooter1_Format);
			// 
			// line2
			// 
			this.line2.Height = 0F;
			this.line2.Left = 0.4F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0.05F;
			this.line2.Width = 7.5F;
			this.line2.X1 = 0.4F;
			this.line2.X2 = 7.9F;
			this.line2.Y1 = 0.05F;
			this.line2.Y2 = 0.05F;
			// 
			// lblTotalImpresos
			// 
			this.lblTotalImpresos.Height = 0.2F;
			this.lblTotalImpresos.HyperLink = null;
			this.lblTotalImpresos.Left = 0.4F;
			this.lblTotalImpresos.Name = "lblTotalImpresos";
			this.lblTotalImpresos.Style = "font-size: 10pt; font-weight: bold";
			this.lblTotalImpresos.Text = "Licencias impresas";
			this.lblTotalImpresos.Top = 0.12F;
			this.lblTotalImpresos.Width = 3.5F;
			// 
			// lblTotalError
			// 
			this.lblTotalError.Height = 0.2F;
			this.lblTotalError.HyperLink = null;
			this.lblTotalError.Left = 0.4F;
			this.lblTotalError.Name = "lblTotalError";
			this.lblTotalError.Style = "font-size: 10pt; font-weight: bold";
			this.lblTotalError.Text = "Licencias con error";
			this.lblTotalError.Top = 0.35F;
			this.lblTotalError.Width = 3.5F;
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.reportInfo1});
			this.pageFooter.Height = 0.4F;
			this.pageFooter.Name = "pageFooter";
			// 
			// reportInfo1
			// 
			this.reportInfo1.FormatString = "Página {PageNumber} de {PageCount}";
			this.reportInfo1.Height = 0.2F;
			this.reportInfo1.Left = 0.4F;
			this.reportInfo1.Name = "reportInfo1";
			this.reportInfo1.Style = "font-size: 8pt";
			this.reportInfo1.Top = 0.1F;
			this.reportInfo1.Width = 2.5F;
			// 
			// ReporteImpresion
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0F;
			this.PageSettings.Margins.Left = 0F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0F;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 8.267716F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.Sections.Add(this.reportFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
			this.ReportStart += new System.EventHandler(this.ReporteImpresion_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
