/*
 * Builds and drives a six-step wizard for entering a tax return: identity data, income and losses,
 * parts D and E, an optional PIT-ZG attachment page, the 1% page and a summary. Each page's
 * validation handler copies panel values into Kreator, mostly as field-number/value pairs through
 * AddDanePodatkowe. Errors set e.ErrorText and block the step. The whole set is saved on the 1%
 * page, and the last page validates the main document and fills the summary. InitKreator must run
 * before the pages are used, since it hands Kreator to the identity panel and decides whether the
 * PIT-ZG page is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraNavBar;
using DevExpress.XtraWizard;

using Pit.Types;
using Pit.Controls;
using Pity.Base;
using Pity.Base.Interfaces;
using Pity.Kreator.Components;
using Pity.Kreator.Components.PIT38;
using PitDB;

namespace Pity.Kreator.KreatorPit38
{
	public class KreatorPit38 : Pity.Kreator.KreatorComponent
	{
		public KreatorPit38(IFormZestaw form_Zestaw) : base(form_Zestaw)
		{
			InitializeComponent();
		}

		public override void InitKreator()
		{
			base.InitKreator();
			daneIdentyfikacyjnePodatPanel.SetKreator(Kreator);
			daneIdentyfikacyjnePodatPanel.Malzonek=false;
			// This handler is attached in code, not in InitializeComponent. It saves only on
			// Forward, so stepping Back leaves the stored PIT-ZG values unchanged.
			pitZgPage.PageValidating += (s, e) => { if (e.Direction == Direction.Forward) PitZgPola.Zapisz(pitZgPanel1, "31", "32"); };
			VisibleZalaczniki();
		}

		void VisibleZalaczniki()
		{
			// The PIT-ZG page is visible only when the attachment dictionary has a PITZG key; when
			// it is hidden, the panel gets no lists.
			bool podlacznikPitZg = KreatorClass.Attachment.ContainsKey(DocType.PITZG);
			pitZgPage.Visible = podlacznikPitZg;
			// A null country list falls back to PitZgPola.Nazwy: true for the taxpayer list, false
			// for the spouse list.
			if (podlacznikPitZg)
				pitZgPanel1.SetDocs(KreatorClass.KrajePitZg ?? PitZgPola.Nazwy(true), KreatorClass.KrajeZgMalzonek ?? PitZgPola.Nazwy(false));
		}

		private void podatnikDaneIdentPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
		{
			// Invalid identity data returns early, so neither CommitZestaw nor the NIP/PESEL check
			// runs.
			e.Valid = daneIdentyfikacyjnePodatPanel.DaneValidate();
			if (e.Valid)
				daneIdentyfikacyjnePodatPanel.CommitDaneIdent();
			else
			{
				e.ErrorText = "Wprowadź poprawne dane podatnika";
				return;
			}
			Kreator.CommitZestaw();
			// e.Valid is overwritten by the NIP/PESEL check, which runs only after the committed
			// set is in place.
			e.Valid = KreatorGlobals.Docs.MainDocument.CheckNipsPesels();
			if (!e.Valid)
				e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg(KreatorGlobals.Docs.MainDocument.DocType);
		}

		private void dochodyStratyPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
		{
			// There is no Direction check here, so these four fields are added and committed on
			// Back as well as Forward.
			Kreator.AddDanePodatkowe(dochodyStratyPit38Panel1.poz20Edit.NumerPola, dochodyStratyPit38Panel1.poz20Edit.Wartosc);
			Kreator.AddDanePodatkowe(dochodyStratyPit38Panel1.poz21Edit.NumerPola, dochodyStratyPit38Panel1.poz21Edit.Wartosc);
			Kreator.AddDanePodatkowe(dochodyStratyPit38Panel1.poz22Edit.NumerPola, dochodyStratyPit38Panel1.poz22Edit.Wartosc);
			Kreator.AddDanePodatkowe(dochodyStratyPit38Panel1.poz23Edit.NumerPola, dochodyStratyPit38Panel1.poz23Edit.Wartosc);
			Kreator.CommitZestawDaneLiczbowe();
		}

		private void stawkaPodatkuEdit_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void odlKwotyZaplPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
		{
			Kreator.AddDanePodatkowe(czescDEPit38Panel1.poz28Edit.NumerPola, czescDEPit38Panel1.poz28Edit.Wartosc);
			// Field "30" uses a literal number and the rate editor's Text, not a NumerPola/Wartosc
			// pair like the other fields.
			Kreator.AddDanePodatkowe("30", czescDEPit38Panel1.stawkaPodatkuEdit.Text);
			Kreator.AddDanePodatkowe(czescDEPit38Panel1.poz32Edit.NumerPola, czescDEPit38Panel1.poz32Edit.Wartosc);
			Kreator.AddDanePodatkowe(czescDEPit38Panel1.poz33Edit.NumerPola, czescDEPit38Panel1.poz33Edit.Wartosc);
			Kreator.AddDanePodatkowe(czescDEPit38Panel1.poz36Edit.NumerPola, czescDEPit38Panel1.poz36Edit.Wartosc);
			Kreator.AddDanePodatkowe(czescDEPit38Panel1.poz37Edit.NumerPola, czescDEPit38Panel1.poz37Edit.Wartosc);

			Kreator.AddDanePodatkowe(czescDEPit38Panel1.poz38Edit.NumerPola, czescDEPit38Panel1.poz38Edit.Wartosc);
			Kreator.AddDanePodatkowe(czescDEPit38Panel1.poz39Edit.NumerPola, czescDEPit38Panel1.poz39Edit.Wartosc);
		}

		private void oppPage_PageInit(object sender, EventArgs e)
		{
			daneOppPanel1.SetKreator();
		}

		private void oppPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
		{
			// Going Back returns without changing e.Valid or saving.
			if (e.Direction == Direction.Backward) return;
			// The 1% data is applied before the save, so the saved set holds it.
			daneOppPanel1.SetOppData();
			// SaveZestaw signals success with the exact string "OK"; any other string is shown as
			// the error and keeps the wizard on this page.
			string s = Kreator.SaveZestaw();
			if (s != "OK")
			{
				e.Valid = false;
				e.ErrorText = s;
				return;
			}
			e.Valid = true;
		}

		private void finishPage_PageInit(object sender, EventArgs e)
		{
			// The main document is validated before the summary panel is filled.
			KreatorGlobals.Docs.MainDocument.Validate(null);
			podsumowaniePanel1.SetDocs();
		}

		private void mainWizard_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
		{
			// Only these three pages move focus to their panel; the other pages keep the wizard's
			// default focus.
			if (e.Page == dochodyStratyPage)
				dochodyStratyPit38Panel1.Focus();
			else if (e.Page == odlKwotyZaplPage)
				czescDEPit38Panel1.Focus();
			else if (e.Page == pitZgPage)
				pitZgPanel1.Focus();
		}

		private void odlKwotyZaplPage_PageInit(object sender, EventArgs e)
		{
			// If Docs is null, poz31Edit keeps its current value; otherwise it is loaded from
			// main-document field "31".
			if (KreatorGlobals.Docs != null)
				czescDEPit38Panel1.poz31Edit.Wartosc = KreatorGlobals.Docs.MainDocument.ToDecimal("31");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraWizard.WizardPage podatnikDaneIdentPage;
		private Pity.Kreator.Components.DaneIdentyfikacyjnePanel daneIdentyfikacyjnePodatPanel;
		private DevExpress.XtraWizard.WizardPage dochodyStratyPage;
		private DevExpress.XtraWizard.WizardPage odlKwotyZaplPage;
		private DevExpress.XtraWizard.WizardPage pitZgPage;
		private Pity.Kreator.Components.PitZgPanel pitZgPanel1;
		private DevExpress.XtraWizard.WizardPage oppPage;
		private Pity.Kreator.Components.DaneOppPanel daneOppPanel1;
		private DevExpress.XtraWizard.WizardPage finishPage;
		private Pity.Kreator.Components.PodsumowaniePanel podsumowaniePanel1;
		private Pity.Kreator.Components.PIT38.DochodyStratyPit38Panel dochodyStratyPit38Panel1;
		private Pity.Kreator.Components.PIT38.CzescDEPit38Panel czescDEPit38Panel1;

		/// <summary>
		/// The order in Pages.AddRange sets the step order, so the PIT-ZG save runs before the 1%
		/// page calls SaveZestaw.
		/// </summary>
		private void InitializeComponent()
		{
			this.podatnikDaneIdentPage = new DevExpress.XtraWizard.WizardPage();
			this.daneIdentyfikacyjnePodatPanel = new Pity.Kreator.Components.DaneIdentyfikacyjnePanel();
			this.dochodyStratyPage = new DevExpress.XtraWizard.WizardPage();
			this.dochodyStratyPit38Panel1 = new Pity.Kreator.Components.PIT38.DochodyStratyPit38Panel();
			this.odlKwotyZaplPage = new DevExpress.XtraWizard.WizardPage();
			this.czescDEPit38Panel1 = new Pity.Kreator.Components.PIT38.CzescDEPit38Panel();
			this.pitZgPage = new DevExpress.XtraWizard.WizardPage();
			this.pitZgPanel1 = new Pity.Kreator.Components.PitZgPanel();
			this.oppPage = new DevExpress.XtraWizard.WizardPage();
			this.daneOppPanel1 = new Pity.Kreator.Components.DaneOppPanel();
			this.finishPage = new DevExpress.XtraWizard.WizardPage();
			this.podsumowaniePanel1 = new Pity.Kreator.Components.PodsumowaniePanel();
			((System.ComponentModel.ISupportInitialize)(this.mainWizard)).BeginInit();
			this.mainWizard.SuspendLayout();
			this.podatnikDaneIdentPage.SuspendLayout();
			this.dochodyStratyPage.SuspendLayout();
			this.odlKwotyZaplPage.SuspendLayout();
			this.pitZgPage.SuspendLayout();
			this.oppPage.SuspendLayout();
			this.finishPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainWizard
			// 
			this.mainWizard.Appearance.PageTitle.Font = new System.Drawing.Font("Open Sans", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.mainWizard.Appearance.PageTitle.Options.UseFont = true;
			this.mainWizard.Appearance.PageTitle.Options.UseTextOptions = true;
			this.mainWizard.Appearance.PageTitle.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.mainWizard.CancelText = "Anuluj";
			this.mainWizard.Controls.Add(this.podatnikDaneIdentPage);
			this.mainWizard.Controls.Add(this.dochodyStratyPage);
			this.mainWizard.Controls.Add(this.odlKwotyZaplPage);
			this.mainWizard.Controls.Add(this.pitZgPage);
			this.mainWizard.Controls.Add(this.oppPage);
			this.mainWizard.Controls.Add(this.finishPage);
			this.mainWizard.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.podatnikDaneIdentPage,
            this.dochodyStratyPage,
            this.odlKwotyZaplPage,
            this.pitZgPage,
            this.oppPage,
            this.finishPage});
			this.mainWizard.Size = new System.Drawing.Size(841, 771);
			this.mainWizard.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.mainWizard_SelectedPageChanged);
			// 
			// podatnikDaneIdentPage
			// 
			this.podatnikDaneIdentPage.Controls.Add(this.daneIdentyfikacyjnePodatPanel);
			this.podatnikDaneIdentPage.DescriptionText = "";
			this.podatnikDaneIdentPage.Name = "podatnikDaneIdentPage";
			this.podatnikDaneIdentPage.Size = new System.Drawing.Size(809, 628);
			this.podatnikDaneIdentPage.Tag = "|dane identyfikacyjne";
			this.podatnikDaneIdentPage.Text = "Dane identyfikacyjne";
			this.podatnikDaneIdentPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.podatnikDaneIdentPage_PageValidating);
			// 
			// daneIdentyfikacyjnePodatPanel
			// 
			this.daneIdentyfikacyjnePodatPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.daneIdentyfikacyjnePodatPanel.IsNip = true;
			this.daneIdentyfikacyjnePodatPanel.Location = new System.Drawing.Point(0, 0);
			this.daneIdentyfikacyjnePodatPanel.Malzonek = false;
			this.daneIdentyfikacyjnePodatPanel.Name = "daneIdentyfikacyjnePodatPanel";
			this.daneIdentyfikacyjnePodatPanel.NazwaPodatnika = "Dane identyfikacyjne podatnika";
			this.daneIdentyfikacyjnePodatPanel.NipReq = false;
			this.daneIdentyfikacyjnePodatPanel.Size = new System.Drawing.Size(412, 628);
			this.daneIdentyfikacyjnePodatPanel.TabIndex = 0;
			// 
			// dochodyStratyPage
			// 
			this.dochodyStratyPage.Controls.Add(this.dochodyStratyPit38Panel1);
			this.dochodyStratyPage.DescriptionText = "";
			this.dochodyStratyPage.Name = "dochodyStratyPage";
			this.dochodyStratyPage.Size = new System.Drawing.Size(809, 628);
			this.dochodyStratyPage.Tag = "|dochody / straty";
			this.dochodyStratyPage.Text = "Dochody / straty";
			this.dochodyStratyPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.dochodyStratyPage_PageValidating);
			// 
			// dochodyStratyPit38Panel1
			// 
			this.dochodyStratyPit38Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dochodyStratyPit38Panel1.Location = new System.Drawing.Point(0, 0);
			this.dochodyStratyPit38Panel1.Name = "dochodyStratyPit38Panel1";
			this.dochodyStratyPit38Panel1.Size = new System.Drawing.Size(809, 628);
			this.dochodyStratyPit38Panel1.TabIndex = 0;
			this.dochodyStratyPit38Panel1.TypDokumentu = Pit.Types.DocType.Unknown;
			// 
			// odlKwotyZaplPage
			// 
			this.odlKwotyZaplPage.Controls.Add(this.czescDEPit38Panel1);
			this.odlKwotyZaplPage.DescriptionText = "";
			this.odlKwotyZaplPage.Name = "odlKwotyZaplPage";
			this.odlKwotyZaplPage.Size = new System.Drawing.Size(809, 628);
			this.odlKwotyZaplPage.Tag = "|część D i E";
			this.odlKwotyZaplPage.Text = "Część D i E";
			this.odlKwotyZaplPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.odlKwotyZaplPage_PageValidating);
			this.odlKwotyZaplPage.PageInit += new System.EventHandler(this.odlKwotyZaplPage_PageInit);
			// 
			// czescDEPit38Panel1
			// 
			this.czescDEPit38Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.czescDEPit38Panel1.Location = new System.Drawing.Point(0, 0);
			this.czescDEPit38Panel1.Name = "czescDEPit38Panel1";
			this.czescDEPit38Panel1.Size = new System.Drawing.Size(809, 628);
			this.czescDEPit38Panel1.TabIndex = 0;
			this.czescDEPit38Panel1.TypDokumentu = Pit.Types.DocType.Unknown;
			// 
			// pitZgPage
			// 
			this.pitZgPage.Controls.Add(this.pitZgPanel1);
			this.pitZgPage.DescriptionText = "";
			this.pitZgPage.Name = "pitZgPage";
			this.pitZgPage.Size = new System.Drawing.Size(809, 628);
			this.pitZgPage.Tag = "PIT-ZG|dochody z zagranicy";
			this.pitZgPage.Text = "PIT-ZG: Dochody z zagranicy";
			// 
			// pitZgPanel1
			// 
			this.pitZgPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pitZgPanel1.Location = new System.Drawing.Point(0, 0);
			this.pitZgPanel1.Name = "pitZgPanel1";
			this.pitZgPanel1.Size = new System.Drawing.Size(809, 628);
			this.pitZgPanel1.TabIndex = 2;
			// 
			// oppPage
			// 
			this.oppPage.Controls.Add(this.daneOppPanel1);
			this.oppPage.DescriptionText = "";
			this.oppPage.Name = "oppPage";
			this.oppPage.Size = new System.Drawing.Size(809, 628);
			this.oppPage.Tag = "Podsumowanie|przkazanie 1% dla opp";
			this.oppPage.Text = "Podsumowanie: Przekazanie 1%";
			this.oppPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.oppPage_PageValidating);
			this.oppPage.PageInit += new System.EventHandler(this.oppPage_PageInit);
			// 
			// daneOppPanel1
			// 
			this.daneOppPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.daneOppPanel1.Location = new System.Drawing.Point(0, 0);
			this.daneOppPanel1.Name = "daneOppPanel1";
			this.daneOppPanel1.Size = new System.Drawing.Size(809, 628);
			this.daneOppPanel1.TabIndex = 3;
			// 
			// finishPage
			// 
			this.finishPage.Controls.Add(this.podsumowaniePanel1);
			this.finishPage.DescriptionText = "";
			this.finishPage.Name = "finishPage";
			this.finishPage.Size = new System.Drawing.Size(809, 628);
			this.finishPage.Tag = "|podsumowanie";
			this.finishPage.Text = "Podsumowanie";
			this.finishPage.PageInit += new System.EventHandler(this.finishPage_PageInit);
			// 
			// podsumowaniePanel1
			// 
			this.podsumowaniePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.podsumowaniePanel1.Location = new System.Drawing.Point(0, 0);
			this.podsumowaniePanel1.Name = "podsumowaniePanel1";
			this.podsumowaniePanel1.Size = new System.Drawing.Size(809, 628);
			this.podsumowaniePanel1.TabIndex = 3;
			// 
			// KreatorPit38
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "KreatorPit38";
			this.Size = new System.Drawing.Size(1095, 771);
			((System.ComponentModel.ISupportInitialize)(this.mainWizard)).EndInit();
			this.mainWizard.ResumeLayout(false);
			this.podatnikDaneIdentPage.ResumeLayout(false);
			this.dochodyStratyPage.ResumeLayout(false);
			this.odlKwotyZaplPage.ResumeLayout(false);
			this.pitZgPage.ResumeLayout(false);
			this.oppPage.ResumeLayout(false);
			this.finishPage.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
