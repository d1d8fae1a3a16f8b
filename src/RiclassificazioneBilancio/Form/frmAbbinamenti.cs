/*
 * Lets the user link accounts found in imported balance data to the entries of a per-company
 * reclassification schema, and stores each link as a RaccordoConti row. The constructor fills the
 * company combo. Picking a company reloads the schema grid and the grid of unlinked accounts, and
 * focusing a schema entry reloads the grid of accounts linked to it. The two buttons move the
 * first selected row between the two account tables in memory, then insert or delete the matching
 * RaccordoConti row. All three grids are bound to tables of dataSetAbbinamenti, and every database
 * method opens its own connection from ConnessioneBase.nomeConnessioneDB.
 */
using DevExpress.XtraEditors;
using RiclassificazioneBilancio.Moduli;
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace RiclassificazioneBilancio.Form
{
    /// <summary>
    /// The company code stored as the combo's EditValue is the key for every query, so no grid can
    /// load meaningful data until a company is picked.
    /// </summary>
    public class frmAbbinamenti : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAzienda;
        private DevExpress.XtraEditors.SimpleButton cmdDuplica;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.SimpleButton cmdAbbina;
        private DevExpress.XtraEditors.SimpleButton cmdDisabbina;
        /// <summary>
        /// Holds the three tables the grids bind to by DataMember. SchemaRiclassificato is keyed on
        /// the int CodiceSC, and both account tables are keyed on ContoPDC, so adding a second row
        /// with the same key to one table throws a ConstraintException.
        /// </summary>
        private System.Data.DataSet dataSetAbbinamenti;
        private System.Data.DataTable dataTableSchemaRiclassificato;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataTable dataTableContiAbbinati;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataTable dataTableContiNonAbbinati;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private DevExpress.XtraGrid.GridControl gridControlSchemaRiclassificato;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSchemaRiclassificato;
        private DevExpress.XtraGrid.GridControl gridControlContiNonAbbinati;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewContiNonAbbinati;
        private DevExpress.XtraGrid.GridControl gridControlContiAbbinati;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewContiAbbinati;
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceSC;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneSC;
        private DevExpress.XtraGrid.Columns.GridColumn colContoPDC;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizionePDC;
        private DevExpress.XtraGrid.Columns.GridColumn colContoPDC1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizionePDC1;
        /// <summary>
        /// Stays null unless the designer creates components, which is why Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmAbbinamenti()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because cmbAzienda only exists once that call
            // has built it.
            CaricaAzienda();
        }

        private void CaricaAzienda()
        {
            // Clearing first keeps a repeated call from listing each company twice.
            cmbAzienda.Properties.Items.Clear();

            string connString = ConnessioneBase.nomeConnessioneDB;
            using (OleDbConnection conn = new OleDbConnection(connString))
            {
                conn.Open();
                string sql = "SELECT * FROM Aziende ORDER BY DescrizioneAZ";
                using (OleDbCommand cmd = new OleDbCommand(sql, conn))
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string codiceAz = reader["CodiceAz"].ToString();
                        string descrizioneAZ = reader["DescrizioneAZ"].ToString();

                        // The description is the visible text, and CodiceAz becomes the item
                        // value, which later code reads through EditValue. The -1 means the item
                        // has no image.
                        cmbAzienda.Properties.Items.Add(descrizioneAZ, codiceAz, -1);
                    }
                }
            }
        }

        private void RiempiGrigliaSchemaRiclassificato()
        {
            string connString = ConnessioneBase.nomeConnessioneDB;

            try
            {
                // Without the Clear, Fill would keep the previous company's entries and only add
                // or merge the new ones by primary key.
                if (dataSetAbbinamenti.Tables.Contains("SchemaRiclassificato"))
                {
                    dataSetAbbinamenti.Tables["SchemaRiclassificato"].Clear();
                }

                using (OleDbConnection conn = new OleDbConnection(connString))
                {
                    conn.Open();

                    string sql = @"SELECT * FROM SchemaRiclassificato WHERE CodiceAZ=?";

                    using (OleDbDataAdapter adapter = new OleDbDataAdapter(sql, conn))
                    {
                        // OleDb parameters are matched by position, not by name, so the order of
                        // AddWithValue calls must follow the order of the ? marks. When no company
                        // is selected, an empty string is sent instead.
                        adapter.SelectCommand.Parameters.AddWithValue("?", cmbAzienda.EditValue?.ToString() ?? "");
                        adapter.Fill(dataSetAbbinamenti, "SchemaRiclassificato");
                    }
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                // On failure the table has already been cleared, so the schema grid is left empty.
                MessageBox.Show("Errore durante il caricamento dei dati: " + ex.Message,
                                "Errore",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A company change refreshes the schema and unlinked lists. The linked list is reloaded
        /// only through FocusedRowChanged on the schema grid.
        /// </summary>
        private void cmbAzienda_SelectedIndexChanged(object sender, EventArgs e)
        {
            RiempiGrigliaSchemaRiclassificato();
            RiempiGrigliaNonAbbinati();
        }

        /// <summary>
        /// An account counts as unlinked only when RaccordoConti has no row for it under this
        /// company for any schema entry, so an account linked to one entry never shows up for
        /// another. This method has no try/catch, so a database error propagates out of the combo's
        /// event handler.
        /// </summary>
        private void RiempiGrigliaNonAbbinati()
        {
            if (dataSetAbbinamenti.Tables.Contains("ContiNonAbbinati"))
            {
                dataSetAbbinamenti.Tables["ContiNonAbbinati"].Clear();
            }

            string connString = ConnessioneBase.nomeConnessioneDB;
            using (OleDbConnection conn = new OleDbConnection(connString))
            {
                conn.Open();
                string codiceAz = cmbAzienda.EditValue?.ToString() ?? "";

                string sql = @"
                SELECT DISTINCT ContoPDC, DescrizionePDC
                FROM BilancioImport
                WHERE CodiceAZ = ?";

                using OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddWithValue("?", codiceAz);

                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string contoPDC = reader["ContoPDC"].ToString();
                        string descrizione = reader["DescrizionePDC"].ToString();

                        // Verifica se il conto è già abbinato
                        string sqlAbbinati = "SELECT COUNT(*) FROM RaccordoConti WHERE CodiceAZ = ? AND ContoPDC = ?";
                        // One COUNT query runs per account read, all on the same open connection.
                        using (OleDbCommand cmdAbbinati = new OleDbCommand(sqlAbbinati, conn))
                        {
                            cmdAbbinati.Parameters.AddWithValue("?", codiceAz);
                            cmdAbbinati.Parameters.AddWithValue("?", contoPDC);
                            int count = (int)cmdAbbinati.ExecuteScalar();
                            if (count == 0)
                            {
                                // Aggiungi il conto non abbinato alla griglia
                                DataRow[] ExistingRows = dataSetAbbinamenti.Tables["ContiNonAbbinati"].Select("ContoPDC='" + contoPDC.Replace("'", "''") + "'");
                                // DISTINCT works on the pair of account and description, so an
                                // account imported under two descriptions comes back twice. Only
                                // the first one read is kept, which also avoids a key violation on
                                // ContoPDC.
                                if (ExistingRows.Length > 0)
                                {
                                    continue;
                                }
                                else
                                {
                                    // Aggiungi la nuova riga
                                    DataRow dataRow = dataSetAbbinamenti.Tables["ContiNonAbbinati"].NewRow();
                                    dataRow.BeginEdit();
                                    dataRow["ContoPDC"] = contoPDC;
                                    dataRow["DescrizionePDC"] = descrizione;
                                    dataSetAbbinamenti.Tables["ContiNonAbbinati"].Rows.Add(dataRow);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void gridViewSchemaRiclassificato_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // GetDataRow returns null when the handle does not point at a data row, and in that
            // case the linked grid keeps its current contents.
            DataRow dr = gridViewSchemaRiclassificato.GetDataRow(e.FocusedRowHandle);
            if (dr != null)
            {
                string codiceSC = dr["CodiceSC"].ToString();
                RiempiGrigliaAbbinati(codiceSC);
            }
        }

        /// <summary>
        /// Lists the accounts linked to one schema entry for the current company. Each account's
        /// description comes from its newest BilancioImport row.
        /// </summary>
        private void RiempiGrigliaAbbinati(string codiceSC)
        {
            try
            {
                // With no company selected, EditValue is null and this line throws. The catch
                // below then shows the error.
                string codiceAz = cmbAzienda.EditValue.ToString();

                if (dataSetAbbinamenti.Tables.Contains("ContiAbbinati"))
                {
                    dataSetAbbinamenti.Tables["ContiAbbinati"].Clear();
                }

                string connString = ConnessioneBase.nomeConnessioneDB;
                using (OleDbConnection conn = new OleDbConnection(connString))
                {
                    conn.Open();

                    string sql = "SELECT * FROM RaccordoConti WHERE CODICEAZ = ? AND CodiceSC = ?";
                    using (OleDbCommand cmd = new OleDbCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("?", codiceAz);
                        cmd.Parameters.AddWithValue("?", codiceSC);

                        using (OleDbDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                string ContoPDC = reader["ContoPDC"].ToString();
                                // If BilancioImport has no row for the account, this placeholder
                                // text is shown instead of a description.
                                string DescrizionePDC = "** Conto non presente **"; // Valore di default

                                // Sorting by Anno and then Mese, both descending, makes TOP 1
                                // return the latest import. For example, month 3 of a later year
                                // wins over month 12 of the year before.
                                string sqlDescrizione = @"
                            SELECT TOP 1 DescrizionePDC 
                            FROM BilancioImport 
                            WHERE CODICEAZ = ? AND ContoPDC = ? 
                            ORDER BY Anno DESC, Mese DESC";

                                using (OleDbCommand cmdDescrizione = new OleDbCommand(sqlDescrizione, conn))
                                {
                                    cmdDescrizione.Parameters.AddWithValue("?", codiceAz);
                                    cmdDescrizione.Parameters.AddWithValue("?", ContoPDC);

                                    using (OleDbDataReader rdrDesc = cmdDescrizione.ExecuteReader())
                                    {
                                        if (rdrDesc.Read())
                                        {
                                            DescrizionePDC = rdrDesc["DescrizionePDC"].ToString();
                                        }
                                    }
                                }

                                // Evita duplicati prima di aggiungere
                                DataRow[] existingRows = dataSetAbbinamenti.Tables["ContiAbbinati"].Select(
                                    "ContoPDC='" + ContoPDC.Replace("'", "''") + "'"
                                );

                                // Without this check, a repeated RaccordoConti row for the same
                                // account would break the ContoPDC primary key when added.
                                if (existingRows.Length > 0)
                                {
                                    continue; // Salta se già presente
                                }
                                else
                                {
                                    DataRow dataRow = dataSetAbbinamenti.Tables["ContiAbbinati"].NewRow();
                                    dataRow.BeginEdit();
                                    dataRow["ContoPDC"] = ContoPDC;
                                    dataRow["DescrizionePDC"] = DescrizionePDC;
                                    dataSetAbbinamenti.Tables["ContiAbbinati"].Rows.Add(dataRow);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The form title is used as the dialog caption.
                MessageBox.Show("Errore: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only the first selected row is moved, even if several are selected. The click is ignored
        /// unless a schema entry is focused.
        /// </summary>
        private void cmdAbbina_Click(object sender, EventArgs e)
        {
            int[] selectedRows = gridViewContiNonAbbinati.GetSelectedRows();
            if (selectedRows.Length == 0 || gridViewSchemaRiclassificato.GetFocusedRowCellValue("CodiceSC") == null)
            {
                return;
            }
            DataRowView view = gridViewContiNonAbbinati.GetRow(selectedRows[0]) as DataRowView;
            if (view == null)
            {
                return; // Evita l'errore se view è null
            }
            DataRow rowdestinazione = dataSetAbbinamenti.Tables["ContiAbbinati"].NewRow();

            // The account code is copied before view.Delete, because a deleted or detached row's
            // values can no longer be read.
            string Conto = view["ContoPDC"].ToString();

            rowdestinazione.BeginEdit();
            rowdestinazione["ContoPDC"] = view["ContoPDC"];
            rowdestinazione["DescrizionePDC"] = view["DescrizionePDC"];
            rowdestinazione.EndEdit();

            dataSetAbbinamenti.Tables["ContiAbbinati"].Rows.Add(rowdestinazione);
            // Deleting the view removes the row from ContiNonAbbinati, so the account now appears
            // in only one of the two grids.
            view.Delete();

            gridViewContiNonAbbinati.RefreshData();

            string codiceAZ = cmbAzienda.EditValue?.ToString() ?? "";
            // The focused CodiceSC is an int column, and Convert.ToInt32 turns the boxed cell
            // value into the argument SalvaAbbinamento expects.
            SalvaAbbinamento(codiceAZ, Convert.ToInt32(gridViewSchemaRiclassificato.GetFocusedRowCellValue("CodiceSC")), Conto);
        }

        /// <summary>
        /// Does the reverse of cmdAbbina_Click: it moves the first selected linked account back to
        /// the unlinked table and deletes its RaccordoConti row.
        /// </summary>
        private void cmdDisabbina_Click(object sender, EventArgs e)
        {
            int[] selectedRows = gridViewContiAbbinati.GetSelectedRows();
            if (selectedRows.Length == 0 || gridViewSchemaRiclassificato.GetFocusedRowCellValue("CodiceSC") == null)
            {
                return;
            }
            DataRowView view = gridViewContiAbbinati.GetRow(selectedRows[0]) as DataRowView;
            if (view == null)
            {
                return; // Evita l'errore se view è null
            }
            DataRow rowdestinazione = dataSetAbbinamenti.Tables["ContiNonAbbinati"].NewRow();

            // Read before view.Delete, for the same reason as in cmdAbbina_Click.
            string Conto = view["ContoPDC"].ToString();

            rowdestinazione.BeginEdit();
            rowdestinazione["ContoPDC"] = view["ContoPDC"];
            rowdestinazione["DescrizionePDC"] = view["DescrizionePDC"];
            rowdestinazione.EndEdit();

            dataSetAbbinamenti.Tables["ContiNonAbbinati"].Rows.Add(rowdestinazione);
            view.Delete();

            gridViewContiNonAbbinati.RefreshData();

            string codiceAZ = cmbAzienda.EditValue?.ToString() ?? "";
            EliminaAbbinamento(codiceAZ, Convert.ToInt32(gridViewSchemaRiclassificato.GetFocusedRowCellValue("CodiceSC")), Conto);
        }

        /// <summary>
        /// Runs a delete and then an insert, so after a successful insert the company, entry and
        /// account triple exists exactly once in RaccordoConti.
        /// </summary>
        private void SalvaAbbinamento(string codiceAz, int codiceSC, string contoPDC)
        {
            string connString = ConnessioneBase.nomeConnessioneDB;
            using (OleDbConnection conn = new OleDbConnection(connString))
            {
                conn.Open();

                // Prima elimina eventuali record identici duplicati
                string sqlDelete = "DELETE FROM RaccordoConti WHERE CodiceAz = ? AND CodiceSC = ? AND ContoPDC = ?";
                // The delete has to run first, or any old copy of the triple would remain next to
                // the new row.
                using (OleDbCommand cmdDelete = new OleDbCommand(sqlDelete, conn))
                {
                    cmdDelete.Parameters.AddWithValue("?", codiceAz);
                    cmdDelete.Parameters.AddWithValue("?", codiceSC);
                    cmdDelete.Parameters.AddWithValue("?", contoPDC);
                    cmdDelete.ExecuteNonQuery();
                }

                // Poi inserisce il nuovo record
                string sqlInsert = "INSERT INTO RaccordoConti (CodiceAz, CodiceSC, ContoPDC) VALUES (?, ?, ?)";
                using (OleDbCommand cmdInsert = new OleDbCommand(sqlInsert, conn))
                {
                    cmdInsert.Parameters.AddWithValue("?", codiceAz);
                    cmdInsert.Parameters.AddWithValue("?", codiceSC);
                    cmdInsert.Parameters.AddWithValue("?", contoPDC);
                    cmdInsert.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Removes every row with this triple, including any duplicates, and does nothing if none
        /// exist.
        /// </summary>
        private void EliminaAbbinamento(string codiceAz, int codiceSC, string contoPDC)
        {
            string connString = ConnessioneBase.nomeConnessioneDB;
            using (OleDbConnection conn = new OleDbConnection(connString))
            {
                conn.Open();
                string sqlDelete = "DELETE FROM RaccordoConti WHERE CodiceAz = ? AND CodiceSC = ? AND ContoPDC = ?";
                using (OleDbCommand cmdDelete = new OleDbCommand(sqlDelete, conn))
                {
                    cmdDelete.Parameters.AddWithValue("?", codiceAz);
                    cmdDelete.Parameters.AddWithValue("?", codiceSC);
                    cmdDelete.Parameters.AddWithValue("?", contoPDC);
                    cmdDelete.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// The dialog is modal, and this form's grids are not reloaded after it closes.
        /// </summary>
        private void cmdDuplica_Click(object sender, EventArgs e)
        {
            frmAbbinamentiDuplica frmAbbinamentiDuplica = new frmAbbinamentiDuplica();
            frmAbbinamentiDuplica.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the combo's SelectedIndexChanged, the schema view's
        /// FocusedRowChanged and the three button Click handlers. It also defines the in-memory
        /// columns: CodiceSC is a non-null int, and ContoPDC is a non-null key limited to 50
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbbinamenti));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmdDuplica = new DevExpress.XtraEditors.SimpleButton();
            this.cmbAzienda = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlSchemaRiclassificato = new DevExpress.XtraGrid.GridControl();
            this.dataSetAbbinamenti = new System.Data.DataSet();
            this.dataTableSchemaRiclassificato = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataTableContiAbbinati = new System.Data.DataTable();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataTableContiNonAbbinati = new System.Data.DataTable();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.gridViewSchemaRiclassificato = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodiceSC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizioneSC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlContiNonAbbinati = new DevExpress.XtraGrid.GridControl();
            this.gridViewContiNonAbbinati = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContoPDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizionePDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlContiAbbinati = new DevExpress.XtraGrid.GridControl();
            this.gridViewContiAbbinati = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContoPDC1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizionePDC1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdAbbina = new DevExpress.XtraEditors.SimpleButton();
            this.cmdDisabbina = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAzienda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSchemaRiclassificato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetAbbinamenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableSchemaRiclassificato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableContiAbbinati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableContiNonAbbinati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSchemaRiclassificato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContiNonAbbinati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContiNonAbbinati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContiAbbinati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContiAbbinati)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.groupControl1.Controls.Add(this.cmdDuplica);
            this.groupControl1.Controls.Add(this.cmbAzienda);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1224, 51);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Azienda";
            // 
            // cmdDuplica
            // 
            this.cmdDuplica.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.cmdDuplica.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdDuplica.ImageOptions.Image")));
            this.cmdDuplica.Location = new System.Drawing.Point(1062, 26);
            this.cmdDuplica.Name = "cmdDuplica";
            this.cmdDuplica.Size = new System.Drawing.Size(157, 20);
            this.cmdDuplica.TabIndex = 1;
            this.cmdDuplica.Text = "Duplica abbinamenti";
            this.cmdDuplica.Click += new System.EventHandler(this.cmdDuplica_Click);
            // 
            // cmbAzienda
            // 
            this.cmbAzienda.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.cmbAzienda.Location = new System.Drawing.Point(5, 26);
            this.cmbAzienda.Name = "cmbAzienda";
            this.cmbAzienda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAzienda.Size = new System.Drawing.Size(1051, 20);
            this.cmbAzienda.TabIndex = 0;
            this.cmbAzienda.SelectedIndexChanged += new System.EventHandler(this.cmbAzienda_SelectedIndexChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.groupControl2.Controls.Add(this.gridControlSchemaRiclassificato);
            this.groupControl2.Location = new System.Drawing.Point(12, 69);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1224, 223);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Schema";
            // 
            // gridControlSchemaRiclassificato
            // 
            this.gridControlSchemaRiclassificato.DataMember = "SchemaRiclassificato";
            this.gridControlSchemaRiclassificato.DataSource = this.dataSetAbbinamenti;
            this.gridControlSchemaRiclassificato.Dock = DockStyle.Fill;
            this.gridControlSchemaRiclassificato.Location = new System.Drawing.Point(2, 23);
            this.gridControlSchemaRiclassificato.MainView = this.gridViewSchemaRiclassificato;
            this.gridControlSchemaRiclassificato.Name = "gridControlSchemaRiclassificato";
            this.gridControlSchemaRiclassificato.Size = new System.Drawing.Size(1220, 198);
            this.gridControlSchemaRiclassificato.TabIndex = 0;
            this.gridControlSchemaRiclassificato.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSchemaRiclassificato});
            // 
            // dataSetAbbinamenti
            // 
            this.dataSetAbbinamenti.DataSetName = "NewDataSet";
            this.dataSetAbbinamenti.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTableSchemaRiclassificato,
            this.dataTableContiAbbinati,
            this.dataTableContiNonAbbinati});
            // 
            // dataTableSchemaRiclassificato
            // 
            this.dataTableSchemaRiclassificato.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this.dataTableSchemaRiclassificato.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "CodiceSC"}, true)});
            this.dataTableSchemaRiclassificato.PrimaryKey = new System.Data.DataColumn[] {
            this.dataColumn1};
            this.dataTableSchemaRiclassificato.TableName = "SchemaRiclassificato";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.Caption = "Voce N.";
            this.dataColumn1.ColumnName = "CodiceSC";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "Voce";
            this.dataColumn2.ColumnName = "DescrizioneSC";
            this.dataColumn2.MaxLength = 255;
            // 
            // dataTableContiAbbinati
            // 
            this.dataTableContiAbbinati.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn3,
            this.dataColumn4});
            this.dataTableContiAbbinati.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "ContoPDC"}, true)});
            this.dataTableContiAbbinati.PrimaryKey = new System.Data.DataColumn[] {
            this.dataColumn3};
            this.dataTableContiAbbinati.TableName = "ContiAbbinati";
            // 
            // dataColumn3
            // 
            this.dataColumn3.AllowDBNull = false;
            this.dataColumn3.Caption = "Conto";
            this.dataColumn3.ColumnName = "ContoPDC";
            this.dataColumn3.MaxLength = 50;
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "DescrizionePDC";
            this.dataColumn4.MaxLength = 255;
            // 
            // dataTableContiNonAbbinati
            // 
            this.dataTableContiNonAbbinati.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn5,
            this.dataColumn6});
            this.dataTableContiNonAbbinati.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "ContoPDC"}, true)});
            this.dataTableContiNonAbbinati.PrimaryKey = new System.Data.DataColumn[] {
            this.dataColumn5};
            this.dataTableContiNonAbbinati.TableName = "ContiNonAbbinati";
            // 
            // dataColumn5
            // 
            this.dataColumn5.AllowDBNull = false;
            this.dataColumn5.Caption = "Conto";
            this.dataColumn5.ColumnName = "ContoPDC";
            this.dataColumn5.MaxLength = 50;
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "Descrizione";
            this.dataColumn6.ColumnName = "DescrizionePDC";
            this.dataColumn6.MaxLength = 255;
            // 
            // gridViewSchemaRiclassificato
            // 
            this.gridViewSchemaRiclassificato.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodiceSC,
            this.colDescrizioneSC});
            this.gridViewSchemaRiclassificato.GridControl = this.gridControlSchemaRiclassificato;
            this.gridViewSchemaRiclassificato.Name = "gridViewSchemaRiclassificato";
            this.gridViewSchemaRiclassificato.OptionsBehavior.Editable = false;
            this.gridViewSchemaRiclassificato.OptionsView.ShowGroupPanel = false;
            this.gridViewSchemaRiclassificato.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodiceSC, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewSchemaRiclassificato.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewSchemaRiclassificato_FocusedRowChanged);
            // 
            // colCodiceSC
            // 
            this.colCodiceSC.FieldName = "CodiceSC";
            this.colCodiceSC.Name = "colCodiceSC";
            this.colCodiceSC.Visible = true;
            this.colCodiceSC.VisibleIndex = 0;
            this.colCodiceSC.Width = 104;
            // 
            // colDescrizioneSC
            // 
            this.colDescrizioneSC.FieldName = "DescrizioneSC";
            this.colDescrizioneSC.Name = "colDescrizioneSC";
            this.colDescrizioneSC.Visible = true;
            this.colDescrizioneSC.VisibleIndex = 1;
            this.colDescrizioneSC.Width = 526;
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            this.groupControl3.Controls.Add(this.gridControlContiNonAbbinati);
            this.groupControl3.Location = new System.Drawing.Point(12, 298);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(600, 206);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "Conti NON abbinati";
            // 
            // gridControlContiNonAbbinati
            // 
            this.gridControlContiNonAbbinati.DataMember = "ContiNonAbbinati";
            this.gridControlContiNonAbbinati.DataSource = this.dataSetAbbinamenti;
            this.gridControlContiNonAbbinati.Dock = DockStyle.Fill;
            this.gridControlContiNonAbbinati.Location = new System.Drawing.Point(2, 23);
            this.gridControlContiNonAbbinati.MainView = this.gridViewContiNonAbbinati;
            this.gridControlContiNonAbbinati.Name = "gridControlContiNonAbbinati";
            this.gridControlContiNonAbbinati.Size = new System.Drawing.Size(596, 181);
            this.gridControlContiNonAbbinati.TabIndex = 0;
            this.gridControlContiNonAbbinati.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewContiNonAbbinati});
            // 
            // gridViewContiNonAbbinati
            // 
            this.gridViewContiNonAbbinati.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContoPDC,
            this.colDescrizionePDC});
            this.gridViewContiNonAbbinati.GridControl = this.gridControlContiNonAbbinati;
            this.gridViewContiNonAbbinati.Name = "gridViewContiNonAbbinati";
            this.gridViewContiNonAbbinati.OptionsBehavior.Editable = false;
            this.gridViewContiNonAbbinati.OptionsView.ShowGroupPanel = false;
            // 
            // colContoPDC
            // 
            this.colContoPDC.FieldName = "ContoPDC";
            this.colContoPDC.Name = "colContoPDC";
            this.colContoPDC.Visible = true;
            this.colContoPDC.VisibleIndex = 0;
            this.colContoPDC.Width = 133;
            // 
            // colDescrizionePDC
            // 
            this.colDescrizionePDC.FieldName = "DescrizionePDC";
            this.colDescrizionePDC.Name = "colDescrizionePDC";
            this.colDescrizionePDC.Visible = true;
            this.colDescrizionePDC.VisibleIndex = 1;
            this.colDescrizionePDC.Width = 432;
            // 
            // groupControl4
            // 
            this.groupControl4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right));
            this.groupControl4.Controls.Add(this.gridControlContiAbbinati);
            this.groupControl4.Location = new System.Drawing.Point(618, 298);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(618, 204);
            this.groupControl4.TabIndex = 4;
            this.groupControl4.Text = "Conti abbinati alla voce selezionata";
            // 
            // gridControlContiAbbinati
            // 
            this.gridControlContiAbbinati.DataMember = "ContiAbbinati";
            this.gridControlContiAbbinati.DataSource = this.dataSetAbbinamenti;
            this.gridControlContiAbbinati.Dock = DockStyle.Fill;
            this.gridControlContiAbbinati.Location = new System.Drawing.Point(2, 23);
            this.gridControlContiAbbinati.MainView = this.gridViewContiAbbinati;
            this.gridControlContiAbbinati.Name = "gridControlContiAbbinati";
            this.gridControlContiAbbinati.Size = new System.Drawing.Size(614, 179);
            this.gridControlContiAbbinati.TabIndex = 0;
            this.gridControlContiAbbinati.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewContiAbbinati});
            // 
            // gridViewContiAbbinati
            // 
            this.gridViewContiAbbinati.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContoPDC1,
            this.colDescrizionePDC1});
            this.gridViewContiAbbinati.GridControl = this.gridControlContiAbbinati;
            this.gridViewContiAbbinati.Name = "gridViewContiAbbinati";
            this.gridViewContiAbbinati.OptionsBehavior.Editable = false;
            this.gridViewContiAbbinati.OptionsView.ShowGroupPanel = false;
            // 
            // colContoPDC1
            // 
            this.colContoPDC1.FieldName = "ContoPDC";
            this.colContoPDC1.Name = "colContoPDC1";
            this.colContoPDC1.Visible = true;
            this.colContoPDC1.VisibleIndex = 0;
            this.colContoPDC1.Width = 180;
            // 
            // colDescrizionePDC1
            // 
            this.colDescrizionePDC1.FieldName = "DescrizionePDC";
            this.colDescrizionePDC1.Name = "colDescrizionePDC1";
            this.colDescrizionePDC1.Visible = true;
            this.colDescrizionePDC1.VisibleIndex = 1;
            this.colDescrizionePDC1.Width = 380;
            // 
            // cmdAbbina
            // 
            this.cmdAbbina.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right));
            this.cmdAbbina.Location = new System.Drawing.Point(12, 510);
            this.cmdAbbina.Name = "cmdAbbina";
            this.cmdAbbina.Size = new System.Drawing.Size(600, 26);
            this.cmdAbbina.TabIndex = 3;
            this.cmdAbbina.Text = "Abbina >>";
            this.cmdAbbina.Click += new System.EventHandler(this.cmdAbbina_Click);
            // 
            // cmdDisabbina
            // 
            this.cmdDisabbina.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.cmdDisabbina.Location = new System.Drawing.Point(618, 510);
            this.cmdDisabbina.Name = "cmdDisabbina";
            this.cmdDisabbina.Size = new System.Drawing.Size(618, 26);
            this.cmdDisabbina.TabIndex = 5;
            this.cmdDisabbina.Text = "<< Rimuovi abbinamento";
            this.cmdDisabbina.Click += new System.EventHandler(this.cmdDisabbina_Click);
            // 
            // frmAbbinamenti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1248, 548);
            this.Controls.Add(this.cmdDisabbina);
            this.Controls.Add(this.cmdAbbina);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmAbbinamenti.IconOptions.SvgImage")));
            this.Name = "frmAbbinamenti";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Abbinamento Schema - Conti Bilancio";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbAzienda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSchemaRiclassificato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetAbbinamenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableSchemaRiclassificato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableContiAbbinati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableContiNonAbbinati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSchemaRiclassificato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContiNonAbbinati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContiNonAbbinati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContiAbbinati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContiAbbinati)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
