/*
 * Builds the main MDI dashboard: it grants ribbon access by processor-ID licence, runs a
 * status-bar clock and a blinking licence caption, and opens each tool when its ribbon button is
 * clicked. The constructor sets up the status-bar items first, then reads the processor ID through
 * WMI, looks it up in a fixed table, and turns that entry's level into enabled or disabled items
 * on the four ribbon pages. Most tool buttons either open a form as a single-instance MDI child or
 * copy an embedded resource to the temp folder and launch it. The social and registration buttons
 * hand a URL to the shell.
 */
using CrackWidthCalculator;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ETABSv1;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Windows.Forms;

namespace valroria
{
    public partial class frmDashboard : RibbonForm
    {
        /// <summary>
        /// Status-bar items created in InitializeClock rather than by the designer. They stay null
        /// until the constructor has run InitializeClock.
        /// </summary>
        private BarStaticItem clockItem;
        /// <summary>
        /// CheckLicense writes the matched level and ID into this caption, so it must exist before
        /// CheckLicense runs. The blink timer recolours it every 600 ms.
        /// </summary>
        private BarStaticItem licenseInfoItem;
        private BarStaticItem dateItem;
        /// <summary>
        /// The one-second clock timer. It lives for the life of the form and is never stopped in
        /// this code.
        /// </summary>
        private Timer timer;
        /// <summary>
        /// Only the initial licence caption built in InitializeClock reads this field. CheckLicense
        /// uses its own local ID and overwrites that caption on a match.
        /// </summary>
        private string pcId = "";
        /// <summary>
        /// Holds the level from the matched table entry, 1 to 3. It stays 0 when there is no match
        /// or lookup fails.
        /// </summary>
        private int licenseLevel = 0;
        /// <summary>
        /// Flips on each tick of the licence-bar timer to choose the next caption colour.
        /// </summary>
        private bool colorToggle = false;


        /// <summary>
        /// The order matters. InitializeComponent must create ribbonStatusBar before
        /// InitializeClock adds items to it, and InitializeClock must create licenseInfoItem before
        /// CheckLicense sets its caption. If CheckLicense ran first, that assignment would throw,
        /// the catch would fire, and even a listed PC would get limited access.
        /// </summary>
        public frmDashboard()
        {
            InitializeComponent();
            InitializeClock();
            CheckLicense();
            AnimateLicenseBar();
        }
        /// <summary>
        /// Runs once from the constructor, so its message boxes appear before the dashboard is
        /// shown. Every path ends with the ribbon in a defined state: a match goes through
        /// EnableButtonsBasedOnLicenseLevel, and no match or any exception goes to
        /// EnableLimitedAccess.
        /// </summary>
        private void CheckLicense()
        {
            try
            {
                string pcId = GetPCId();

                // Each entry pairs a processor ID string with an access level from 1 to 3. The
                // lookup below uses exact, case-sensitive string equality against the WMI
                // ProcessorId. When an ID appears more than once, only its first entry in list
                // order is used, and later entries with other levels are never reached.
                var validList = new List<(string PCId, int Level)>
                {
                    ("BFEBFBFF000806D1", 3),
                    ("BFEBFBFF000906EA", 3),
                    ("BFEBFBFF000506E3", 2),
                    ("178BFBFF00A20F10", 3),
                    ("BFEBFBFF000206A7", 2),
                    ("178BFBFF00810F81", 3),
                    ("BFEBFBFF000306C3", 3),
                    ("BFEBFBFF000906ED", 2),
                    ("178BFBFF00810F81", 3),
                    ("BFEBFBFF000806C1", 2),
                    ("BFEBFBFF000B06F2", 3),
                    ("178BFBFF00860F81", 2),
                    ("BFEBFBFF000806EC", 3),
                    ("BFEBFBFF000906A3", 2),
                    ("178BFBFF00860F01", 3),
                    ("178BFBFF00A50F00", 3),
                    ("178BFBFF00A40F41", 3),
                    ("BFEBFBFF000306A9", 2),
                    ("BFEBFBFF000B0671", 3),
                    ("178BFBFF00A50F00", 1),
                    ("178BFBFF00A70F52", 1),
                    ("178BFBFF00800F82", 3),
                    ("BFEBFBFF000806EA", 2),
                    ("178BFBFF00A70F52", 1),
                    ("BFEBFBFF000806E9", 1),
                    ("178BFBFF00A70F52", 2),
                    ("BFEBFBFF000B0671", 1),
                    ("BFEBFBFF000806E9", 1),
                    ("BFEBFBFF000B06A2", 3),


                };
                // For a value tuple, FirstOrDefault returns default((string, int)) when nothing
                // matches, which is (null, 0), not null. So the result can't be tested against
                // null; the next line checks the ID part instead.
                var match = validList.FirstOrDefault(x => x.PCId == pcId);

                // A null PCId can only come from the default tuple, so this separates a real match
                // from no match. For example, the fallback ID "Unknown-PC-ID" finds no entry,
                // yields (null, 0), and takes the unlicensed branch.
                if (!string.IsNullOrEmpty(match.PCId))
                {
                    licenseLevel = match.Level;
                    // Shown on every start for a matched PC, before the form appears.
                    MessageBox.Show($"PC ID matched. License Level: {licenseLevel}", "License Validation", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Replaces the placeholder caption from InitializeClock, which was built from
                    // the still-empty pcId field, with the local ID just read.
                    licenseInfoItem.Caption = $"Level: {licenseLevel} | PC ID: {pcId}";
                    EnableButtonsBasedOnLicenseLevel(match.Level);

                }

                else
                {
                    // The warning here is followed by a second warning inside EnableLimitedAccess,
                    // so an unlicensed start shows two message boxes.
                    MessageBox.Show("Unlicensed device detected!", "License Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    EnableLimitedAccess();
                }
            }
            catch (Exception ex)
            {

                // This also catches a NullReferenceException from the caption assignment if
                // licenseInfoItem were not yet created. The user then gets limited access rather
                // than a crash.
                MessageBox.Show("An error occurred during license validation: " + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                EnableLimitedAccess();
            }
        }


        /// <summary>
        /// Shared fallback for unknown PCs, lookup errors and levels outside 1 to 3. Only the
        /// register page stays usable, because DisableAllRibbonPages leaves it enabled.
        /// </summary>
        private void EnableLimitedAccess()
{
    // First, disable all ribbon pages
    DisableAllRibbonPages();

    // Show a message to the user
    MessageBox.Show("This tool is exclusive to our YouTube members. Register now to unlock all features!",
        "License Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
}


       /// <summary>
       /// Sets Enabled on each item linked in the page's groups; the RibbonPage itself is not
       /// disabled, so its tab can still be selected. Enabled belongs to the item, not the link. An
       /// item linked on two pages ends up in whatever state the last call gave it. Items that
       /// appear only in the status bar or page header are never touched.
       /// </summary>
       private void SetRibbonPageItemsEnabled(RibbonPage page, bool isEnabled)
{
    foreach (RibbonPageGroup group in page.Groups)
    {
        foreach (BarItemLink link in group.ItemLinks)
        {
            // Check if the link has an item
            if (link.Item != null)
            {
                // Links without an item are skipped, so a group holding such a link does not throw
                // partway through.
                link.Item.Enabled = isEnabled;
            }
        }
    }
}


        /// <summary>
        /// Resets every page to the locked state first, then enables pages in order for the level.
        /// Level 1 opens page 1, level 2 adds page 2, and level 3 adds page 3. The register page is
        /// enabled in every case, so users can always reach registration, the copy-ID button and
        /// the terms.
        /// </summary>
        private void EnableButtonsBasedOnLicenseLevel(int licenseLevel)
        {
            // Without this reset, a page enabled by an earlier call would keep its state if a
            // later call passed a lower level.
            DisableAllRibbonPages();

            switch (licenseLevel)
            {
                // The explicit false calls repeat what DisableAllRibbonPages already set. They
                // keep each case a complete statement of all four pages.
                case 1:
                    SetRibbonPageItemsEnabled(rbnLevel1Tools, true);
                    SetRibbonPageItemsEnabled(rbnLevel2Tools, false);
                    SetRibbonPageItemsEnabled(rbnLevel3Tools, false);
                    SetRibbonPageItemsEnabled(rbnRegister, true);
                    break;

                case 2:
                    SetRibbonPageItemsEnabled(rbnLevel1Tools, true);
                    SetRibbonPageItemsEnabled(rbnLevel2Tools, true);
                    SetRibbonPageItemsEnabled(rbnLevel3Tools, false);
                    SetRibbonPageItemsEnabled(rbnRegister, true);
                    break;

                case 3:
                    SetRibbonPageItemsEnabled(rbnLevel1Tools, true);
                    SetRibbonPageItemsEnabled(rbnLevel2Tools, true);
                    SetRibbonPageItemsEnabled(rbnLevel3Tools, true);
                    SetRibbonPageItemsEnabled(rbnRegister, true);
                    break;

                // Any level other than 1, 2 or 3, including 0, falls back to limited access and
                // its warning box.
                default:
                    EnableLimitedAccess();
                    break;
            }
        }


        /// <summary>
        /// Used as the common starting state: the three tool pages are locked and the register page
        /// is left enabled.
        /// </summary>
        private void DisableAllRibbonPages()
        {
            SetRibbonPageItemsEnabled(rbnLevel1Tools, false);
            SetRibbonPageItemsEnabled(rbnLevel2Tools, false);
            SetRibbonPageItemsEnabled(rbnLevel3Tools, false);
            // The register page is set to true here, not false, so an unlicensed user can still
            // register and copy their PC ID.
            SetRibbonPageItemsEnabled(rbnRegister, true);

        }

        /// <summary>
        /// Queries WMI for Win32_Processor and returns the ProcessorId of the first row only. On a
        /// machine with several processor rows, the others are ignored.
        /// </summary>
        private string GetPCId()
        {
            try
            {
                using (var searcher = new ManagementObjectSearcher("SELECT ProcessorId FROM Win32_Processor"))
                {
                    // The return inside the loop exits on the first object, and the using block
                    // still disposes the searcher.
                    foreach (ManagementBaseObject obj in searcher.Get())
                    {
                        return obj["ProcessorId"].ToString();
                    }
                }
            }
            catch
            {
                // Any failure, including a WMI error or a null ProcessorId making ToString throw,
                // gives the same fixed string. CheckLicense then finds no match, and the copy-ID
                // button copies this string.
                return "Unknown-PC-ID";
            }

            // Reached only when the query returns no rows.
            return "Unknown-PC-ID";
        }


        /// <summary>
        /// Despite its name, this returns the first open MDI child whose runtime type equals ftype
        /// exactly, or null. A subclass of ftype does not match. Each form-opening handler uses it
        /// to keep one instance per tool type.
        /// </summary>
        private System.Windows.Forms.Form IsActive(Type ftype)
        {
            // Iterate through MDI children
            foreach (System.Windows.Forms.Form childForm in MdiChildren)
            {
                // Check if the child form is of the specified type
                if (childForm.GetType() == ftype)
                    return childForm;
            }
            return null; // Return null if the form is not found
        }

        /// <summary>
        /// Builds three status-bar items in code and starts the clock. It needs ribbonStatusBar
        /// from InitializeComponent, so it must run after it.
        /// </summary>
        private void InitializeClock()
        {
            clockItem = new BarStaticItem
            {
                Caption = DateTime.Now.ToString("HH:mm:ss"),
                Alignment = BarItemLinkAlignment.Right,
                Width = 70,
                AllowHtmlText = DevExpress.Utils.DefaultBoolean.True
            };

            dateItem = new BarStaticItem
            {
                Caption = DateTime.Now.ToString("MMM dd, yyyy"),
                Alignment = BarItemLinkAlignment.Right,
                Width = 90,
                AllowHtmlText = DevExpress.Utils.DefaultBoolean.True
            };

            // The caption set here is replaced on the next statement, and CheckLicense replaces it
            // again on a licence match.
            licenseInfoItem = new BarStaticItem
            {
                Caption = $"PC ID: {pcId} | Level: {licenseLevel}",
                Alignment = BarItemLinkAlignment.Left,
                Width = 350, // Wider to accommodate the blinking text
                AllowHtmlText = DevExpress.Utils.DefaultBoolean.True
            };

            // At this point pcId is "" and licenseLevel is 0, so the bar reads "Level: 0 | PC ID:
            // " until CheckLicense updates it. That text stays on an unlicensed PC.
            licenseInfoItem.Caption = $"Level: {licenseLevel} | PC ID: {pcId}";
            // The links are added after the designer's social links, so they follow them in the
            // status bar. Alignment then splits them: the licence item goes left, and the clock
            // and date go right.
            ribbonStatusBar.ItemLinks.Add(licenseInfoItem);

            ribbonStatusBar.ItemLinks.Add(clockItem);
            ribbonStatusBar.ItemLinks.Add(dateItem);

            licenseInfoItem.ItemAppearance.Normal.Font = new Font("Segoe UI", 9.5f, FontStyle.Bold);
            licenseInfoItem.ItemAppearance.Normal.Options.UseFont = true;

            clockItem.ItemAppearance.Normal.Font = new Font("Segoe UI", 9.5f, FontStyle.Bold);
            clockItem.ItemAppearance.Normal.Options.UseFont = true;

            dateItem.ItemAppearance.Normal.Font = new Font("Segoe UI", 9.5f, FontStyle.Bold);
            dateItem.ItemAppearance.Normal.Options.UseFont = true;


            // Start timer to update the clock
            timer = new Timer { Interval = 1000 };
            // This is the System.Windows.Forms Timer, so Tick runs on the UI thread and can set
            // captions directly.
            timer.Tick += Timer_Tick;
            timer.Start();
        }

        /// <summary>
        /// The date is rewritten every second too, so it rolls over at midnight without a separate
        /// timer.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            clockItem.Caption = DateTime.Now.ToString("HH:mm:ss");
            dateItem.Caption = DateTime.Now.ToString("MMM dd, yyyy");

        }

        /// <summary>
        /// Starts a second, local 600 ms timer that swaps the licence caption between dark blue and
        /// dark green. The first tick paints dark blue because colorToggle starts false. The lambda
        /// captures the form's fields, and the timer is never stopped in this code.
        /// </summary>
        private void AnimateLicenseBar()
        {
            Timer timer = new Timer { Interval = 600 };
            timer.Tick += (s, e) =>
            {
                if (licenseInfoItem != null)
                {
                    // The null check only matters if this were called before InitializeClock. In
                    // the constructor's order, licenseInfoItem already exists.
                    licenseInfoItem.Appearance.ForeColor = colorToggle ? System.Drawing.Color.DarkGreen : System.Drawing.Color.DarkBlue;

                    colorToggle = !colorToggle;
                }
            };
            timer.Start();
        }

        /// <summary>
        /// This is the pattern every form-opening handler follows. If an instance of the tool's
        /// type is already open as an MDI child, it is brought forward; otherwise a new one is
        /// created and shown. Repeated clicks therefore never stack duplicate windows of the same
        /// tool.
        /// </summary>
        private void btnConBeamDesigner_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmConSectionDesigner));

            if (helpForm == null)
            {
                frmConSectionDesigner frm = new frmConSectionDesigner();
                // MdiParent must be set before Show so the form opens inside the dashboard, where
                // the designer's tabbed MDI manager presents it as a tab, instead of as a separate
                // top-level window.
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        private void btnCreateLCEnvelope_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmCreateLCEnvelope));

            if (helpForm == null)
            {
                frmCreateLCEnvelope frm = new frmCreateLCEnvelope();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        private void btnBaseShearCalculator_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmBaseShearCalculator));

            if (helpForm == null)
            {
                frmBaseShearCalculator frm = new frmBaseShearCalculator();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        private void btnHistory_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmHistory));

            if (helpForm == null)
            {
                frmHistory frm = new frmHistory();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        /// <summary>
        /// Opens the registration page in the default browser through OpenGoogleFormLink.
        /// </summary>
        private void btnRegistration_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenGoogleFormLink("https://forms.example/registration");
        }

        /// <summary>
        /// UseShellExecute = true lets the shell pick the program registered for the URL's scheme.
        /// On failure the exception message is shown in a box instead of being thrown.
        /// </summary>
        private void OpenGoogleFormLink(string url)
        {
            try
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = url,
                    UseShellExecute = true
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error opening YouTube: {ex.Message}");
            }
        }

        private void btnHCSStrandsElongation1_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmHCS_Elongation));

            if (helpForm == null)
            {
                frmHCS_Elongation frm = new frmHCS_Elongation();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        private void btnSDCCalculator_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmSDCCalculator));

            if (helpForm == null)
            {
                frmSDCCalculator frm = new frmSDCCalculator();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        /// <summary>
        /// This and btnTerms_Conditions_ItemClick open the same form type. A click on either button
        /// activates an instance already opened by the other.
        /// </summary>
        private void barTermsAndConditions_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmTermsAndConditions));
            if (helpForm == null)
            {
                frmTermsAndConditions frm = new frmTermsAndConditions();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        private void btnTerms_Conditions_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmTermsAndConditions));
            if (helpForm == null)
            {
                frmTermsAndConditions frm = new frmTermsAndConditions();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        private void btnSlabFlanges2_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmSlabasBeamFlanges));

            if (helpForm == null)
            {
                frmSlabasBeamFlanges frm = new frmSlabasBeamFlanges();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        private void btnConSectionChecker_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmConcreteSectionChecker));

            if (helpForm == null)
            {
                frmConcreteSectionChecker frm = new frmConcreteSectionChecker();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        private void btnWallLoadsCalculator_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmWallLoadsCalculator));

            if (helpForm == null)
            {
                frmWallLoadsCalculator frm = new frmWallLoadsCalculator();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        private void btnCrackWidth_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmCrackWidth));

            if (helpForm == null)
            {
                frmCrackWidth frm = new frmCrackWidth();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        private void btnOpenNodeLabelExtractor_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmSTAADNodeLabelExtractor));


            if (helpForm == null)
            {
                frmSTAADNodeLabelExtractor frm = new frmSTAADNodeLabelExtractor();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        private void btnIntermediateHeightCalculator_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmIntermediateHeightCalculator));

            if (helpForm == null)
            {
                frmIntermediateHeightCalculator frm = new frmIntermediateHeightCalculator();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        private void btnConcreteProportion_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmConcreteProportion));

            if (helpForm == null)
            {
                frmConcreteProportion frm = new frmConcreteProportion();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        private void btnConcreteBeam_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmConcreteBeam));

            if (helpForm == null)
            {
                frmConcreteBeam frm = new frmConcreteBeam();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        private void btnColumnEstimate_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmColumnEstimate));

            if (helpForm == null)
            {
                frmColumnEstimate frm = new frmColumnEstimate();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        private void brnSlabEstimate_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmSlabEstimate));

            if (helpForm == null)
            {
                frmSlabEstimate frm = new frmSlabEstimate();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        private void btnLotPlotter_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(FrmLotPlotter));

            if (helpForm == null)
            {
                FrmLotPlotter frm = new FrmLotPlotter();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        private void btnRebarQtyCalculator_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmReinforcementQuantityCalculator));

            if (helpForm == null)
            {
                frmReinforcementQuantityCalculator frm = new frmReinforcementQuantityCalculator();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        /// <summary>
        /// The embedded-file handlers pass two names. The first is the full manifest resource name,
        /// with the "valroria." prefix; the second is the bare file name written to the temp
        /// folder.
        /// </summary>
        private void btnCrackWidthCalculator_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.Crack_Width_Calculator.xlsx", "Crack_Width_Calculator.xlsx");
        }

        private void btnTorsionalIrregularityCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.Torsional_Irregularity_Check_SBC301_18_rev.1.0.xlsx", "Torsional_Irregularity_Check_SBC301_18_rev.1.0.xlsx");
        }

        private void btnStoreyDriftCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.Storey_Drift_Check_SBC301_18.xlsx", "Storey_Drift_Check_SBC301_18.xlsx");
        }

        private void btnDynamicBaseShearScaling_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.Dynamic_BaseShear_Scaling.xlsx", "Dynamic_BaseShear_Scaling.xlsx");
        }

        private void btnSDCCalculator_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.SDC Calculator_SBC301_18.xlsx", "SDC Calculator_SBC301_18.xlsx");
        }

        private void btnPDeltaCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.PDelta_Check_SBC301_18.xlsx", "PDelta_Check_SBC301_18.xlsx");
        }

        private void btnPDeltaCheck_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.PDelta_Check_SBC301_18.xlsx", "PDelta_Check_SBC301_18.xlsx");
        }

        private void btnSDCCalc_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.SDC Calculator_SBC301_18.xlsx", "SDC Calculator_SBC301_18.xlsx");
        }

        private void btnCrackWidthCalculator_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.Crack_Width_Calculation.xlsx", "Crack_Width_Calculation.xlsx");
        }

        private void btnBeamSectionDesigner_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.Beam_Section_Designer_v1_5.xlsx", "Beam_Section_Designer_v1_5.xlsx");
        }

        private void btnAnalysisDesignNSCP2015_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.Analysis_Design_Parameters_NSCP_2015 .xlsm", "Analysis_Design_Parameters_NSCP_2015 .xlsm");
        }

        /// <summary>
        /// Resource names take the form "valroria." plus the file name. The namespace prefix and the
        /// spaces, dots and ampersands must match the embedded name exactly, or the stream comes
        /// back null.
        /// </summary>
        private void OpenEmbeddedExcelFile(string resourceName, string outputFileName)
        {
            // Any exception from reading the resource, writing the file or starting the process is
            // shown as a message box. The button therefore never throws into the ribbon.
            try
            {
                // Get the current assembly
                var assembly = System.Reflection.Assembly.GetExecutingAssembly();

                // Check if the resource exists in the assembly
                using (Stream stream = assembly.GetManifestResourceStream(resourceName))
                {
                    // A null stream means the name did not match an embedded resource, for example
                    // because of a changed space or character in the file name.
                    if (stream == null)
                    {
                        MessageBox.Show($"Resource not found: {resourceName}");
                        return;
                    }

                    // Extract the file to a temporary location
                    string tempPath = Path.Combine(Path.GetTempPath(), outputFileName);
                    // FileMode.Create overwrites an earlier copy with the same name on each click,
                    // so edits saved to that temp copy are lost on the next click. The inner using
                    // closes the file before Process.Start, so the launched program can open it.
                    using (FileStream fileStream = new FileStream(tempPath, FileMode.Create, FileAccess.Write))
                    {
                        stream.CopyTo(fileStream);
                    }

                    // Open the extracted file
                    Process.Start(tempPath);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error opening file: {ex.Message}");
            }
        }


        private void btnYouTube_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenYouTubeLink("https://video.example/@structuraltools");
        }

        /// <summary>
        /// Each of the link helpers below works like OpenGoogleFormLink: the URL or mailto address
        /// goes to the shell with UseShellExecute = true, and errors are shown in a box.
        /// </summary>
        private void OpenYouTubeLink(string url)
        {
            try
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = url,
                    UseShellExecute = true
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error opening YouTube: {ex.Message}");
            }
        }

        private void btnLinkedIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenLinkedInLink("https://profiles.example/in/structural-designer/");
        }

        private void OpenLinkedInLink(string url)
        {
            try
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = url,
                    UseShellExecute = true
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error opening YouTube: {ex.Message}");
            }
        }

        private void btnFacebook_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFacebookLink("https://social.example/structuraltools");
        }


        private void OpenFacebookLink(string url)
        {
            try
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = url,
                    UseShellExecute = true
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error opening YouTube: {ex.Message}");
            }
        }

        private void btnBlogspot_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenBlogspotLink("https://blog.example/");
        }

        private void OpenBlogspotLink(string url)
        {
            try
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = url,
                    UseShellExecute = true
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error opening YouTube: {ex.Message}");
            }
        }

        private void btnWhatsApp_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenWhatsAppLink("https://chat.example/15550100100");
        }


        private void OpenWhatsAppLink(string url)
        {
            try
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = url,
                    UseShellExecute = true
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error opening YouTube: {ex.Message}");
            }
        }

        private void btnGmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenGmailLink("mailto:contact@mail.example");
        }

        private void OpenGmailLink(string url)
        {
            try
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = url,
                    UseShellExecute = true
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error opening YouTube: {ex.Message}");
            }
        }

        private void btnYouTubeCommunity_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenYouTubeCommunityLink("https://video.example/channel/structuraltools/join");
        }


        private void OpenYouTubeCommunityLink(string url)
        {
            try
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = url,
                    UseShellExecute = true
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error opening YouTube: {ex.Message}");
            }
        }

        /// <summary>
        /// Calls GetPCId again rather than reusing the value read at startup. A user can copy the
        /// exact string CheckLicense compares against, or "Unknown-PC-ID" when the query fails.
        /// </summary>
        private void btnCopyPCID_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var pcIdd = GetPCId();
                // Clipboard access can throw if another process holds the clipboard; the catch
                // below reports that in a box.
                Clipboard.SetText(pcIdd);
                MessageBox.Show($"PC ID copied to clipboard:\n{pcIdd}", "Copied", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to copy PC ID: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSteelBaseplateAndAnchorage_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.elrevan_Baseplate & Anchorage Design v.1.1.xlsx", "elrevan_Baseplate & Anchorage Design v.1.1.xlsx");
        }

        private void btnSeismicDriftCheck_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.elrevan_Seismic Storey Drift Check v.1.xlsx", "elrevan_Seismic Storey Drift Check v.1.xlsx");
        }

        private void btnPVLLoopConnection1_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.elrevan_PVL Loop Design Calculation v.1.1.xlsx", "elrevan_PVL Loop Design Calculation v.1.1.xlsx");
        }

        private void btnShearWallDesign_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.elrevan_Shearwall Design.xlsx", "elrevan_Shearwall Design.xlsx");
        }

        private void btnShearwallDowel_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.elrevan_Shearwall Dowel Design v1.1.xlsx", "elrevan_Shearwall Dowel Design v1.1.xlsx");
        }

        private void btnFireRatingofWall_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.elrevan_Wall Fire Rating Calculation v.1.1.xlsx", "elrevan_Wall Fire Rating Calculation v.1.1.xlsx");
        }

        private void btnUValueofSlab_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.elrevan_U-Value of Slab Calculation.xlsx", "elrevan_U-Value of Slab Calculation.xlsx");
        }

        private void btnUValueofWall_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.elrevan_U-Value of Wall Calculation.xlsx", "elrevan_U-Value of Wall Calculation.xlsx");
        }

        /// <summary>
        /// Executables go through the same helper as the spreadsheets: they are copied to the temp
        /// folder and started from there.
        /// </summary>
        private void btnJustColorPicker_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.jcpicker_32bit.exe", "jcpicker_32bit.exe");
        }

        private void btn_Calculator_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.calculator.exe", "calculator.exe");
        }

        private void btnRCMBuilder_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenEmbeddedExcelFile("valroria.RCM ACI-Builder.exe", "RCM ACI-Builder.exe");
        }

        private void btnMinimumBeamDepth_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmMinimumBeamDepth));

            if (helpForm == null)
            {
                frmMinimumBeamDepth frm = new frmMinimumBeamDepth();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        private void btnDevLength_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmDowelDevelopmentLength));

            if (helpForm == null)
            {
                frmDowelDevelopmentLength frm = new frmDowelDevelopmentLength();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        private void btnSimpleBeam_UniformlyDistributedLoad_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmSimpleBeam_UniformlyDistributedLoad));

            if (helpForm == null)
            {
                frmSimpleBeam_UniformlyDistributedLoad frm = new frmSimpleBeam_UniformlyDistributedLoad();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        private void btnSTAADColumnRebarExtractor_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmSTAADColumnRebarExtractor));

            if (helpForm == null)
            {
                frmSTAADColumnRebarExtractor frm = new frmSTAADColumnRebarExtractor();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        private void btnSTAADShearwallRebarExtractor_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmSTAADShearwallRebar));

            if (helpForm == null)
            {
                frmSTAADShearwallRebar frm = new frmSTAADShearwallRebar();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }

        /// <summary>
        /// The button wired to this handler is hidden by the designer's Visibility = Never. The
        /// handler only runs if that visibility is changed.
        /// </summary>
        private void btnSTAADBaseReactionExtractor_ItemClick(object sender, ItemClickEventArgs e)
        {
            var helpForm = IsActive(typeof(frmSTAADBaseReactionExtractor));

            if (helpForm == null)
            {
                frmSTAADBaseReactionExtractor frm = new frmSTAADBaseReactionExtractor();
                frm.MdiParent = this;
                frm.Show();
            }
            else helpForm.Activate();
        }
    }
}
