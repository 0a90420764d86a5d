// Stand-in for the host program's lookup editor (PluginInterface._btnEdit): a LookUpEdit whose rows
// come from _sSQL through the host connection, whose shown text is _sViewValue (a column, or a
// select list led by a CASE on @fields_type), and whose chosen row is _choosed_id (its first column).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace PluginInterface
{
    public class _btnEdit : LookUpEdit
    {
        public delegate void valuechanged(object[] paras);
        public delegate void dbchange(object sender, EventArgs e);
        public delegate void topmost();

        /// <summary>Raised (after EditValueChanged) whenever the chosen row changes, with { this, _choosed_id }.</summary>
        public event valuechanged _valuechanged;
        /// <summary>Raised after _valuechanged whenever the chosen row changes.</summary>
        public event dbchange _dbchange;
        /// <summary>Raised when the popup opens.</summary>
        public event topmost _topmost;

        public DataSet ds = new DataSet();
        public string _moduleName { get; set; } = "";
        public int _user_id { get; set; } = -1;
        /// <summary>Typed text may also be a barcode (column Barcode).</summary>
        public bool IsForBarcode { get; set; }

        string sql = "", viewValue = "";
        string[] matchColumns = new string[0];
        bool programText;

        public _btnEdit()
        {
            ds.Tables.Add(new DataTable("T"));
            Popup += (s, e) => _topmost?.Invoke();
            ButtonClick += (s, e) => { if (e.Button.Kind == ButtonPredefines.Ellipsis) ShowPopup(); };
        }

        /// <summary>Setting it (even to the same text) loads its rows into ds.Tables[0].</summary>
        public string _sSQL
        {
            get { return sql; }
            set
            {
                sql = value ?? "";
                var t = new DataTable("T");
                if (sql.Trim().Length > 0)
                    try
                    {
                        using (var cmd = new SqlCommand(sql, FormPlugin.DBRes.conn) { CommandTimeout = 600 })
                        {
                            if (!sql.Trim().Any(char.IsWhiteSpace)) cmd.CommandType = CommandType.StoredProcedure;
                            new SqlDataAdapter(cmd).Fill(t);
                        }
                    }
                    catch (Exception e) when (e is SqlException || e is InvalidOperationException) { FormPlugin.SetOrShowErrMsg(e.Message); }
                SetRows(t);
            }
        }

        /// <summary>Takes (a copy of) rows already loaded by sql, without loading.</summary>
        public void SetWithoutLoad(DataTable table, string sql)
        {
            this.sql = sql ?? "";
            SetRows(table.DataSet == null ? table : table.Copy());
        }

        void SetRows(DataTable t)
        {
            ds = new DataSet();
            ds.Tables.Add(t);
            ApplyView();
        }

        /// <summary>A column name, or a select list whose first item is "case when @fields_type = n then
        /// expr ... else expr end as Alias" (the branch for DefaultSettings.fields_type is shown) and whose
        /// other items "FieldN as Caption" are popup columns.</summary>
        public string _sViewValue
        {
            get { return viewValue; }
            set { viewValue = value ?? ""; ApplyView(); }
        }

        void ApplyView()
        {
            DataTable t = ds.Tables[0];
            List<string> items = SplitList(viewValue);
            var captions = new Dictionary<string, string>();
            foreach (string item in items.Skip(1))
            {
                Match a = Regex.Match(item, @"^\s*(\w+)\s+as\s+(.+?)\s*$", RegexOptions.IgnoreCase);
                if (a.Success) captions[a.Groups[1].Value] = a.Groups[2].Value.Trim('[', ']', '\'', '"');
            }
            string view = items.Count > 0 ? items[0].Trim() : "", shown = view, caption = view;
            Match c = Regex.Match(view, @"^case\s+(.*)\s+end(?:\s+as\s+(\w+))?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (c.Success)
            {
                caption = c.Groups[2].Success ? c.Groups[2].Value : "View";
                shown = ChooseBranch(c.Groups[1].Value);
            }
            string display = shown;
            if (!t.Columns.Contains(shown) && shown != "")
            {
                display = "_" + caption;
                if (t.Columns.Contains(display)) t.Columns.Remove(display);
                try { t.Columns.Add(display, typeof(string), shown); }
                catch (Exception e) when (e is EvaluateException || e is SyntaxErrorException) { display = ""; }
            }
            matchColumns = new[] { display }.Concat(Regex.Matches(Regex.Replace(shown, "'[^']*'", ""), @"[A-Za-z_]\w*")
                .Cast<Match>().Select(m => m.Value)).Concat(IsForBarcode ? new[] { "Barcode" } : new string[0])
                .Where(n => n != "" && t.Columns.Contains(n)).Distinct().ToArray();

            var old = Properties.Columns.ToList();
            Properties.Columns.Clear();
            Action<string, string> add = (f, cap) => Properties.Columns.Add(old.Find(o => o.FieldName == f) ?? new LookUpColumnInfo(f, cap));
            if (display != "") add(display, caption);
            foreach (DataColumn col in t.Columns.Cast<DataColumn>().Skip(1))
                if (col.ColumnName != display && !col.ColumnName.StartsWith("_") && (!Regex.IsMatch(col.ColumnName, @"^Field\d+$") || captions.ContainsKey(col.ColumnName)))
                    add(col.ColumnName, captions.TryGetValue(col.ColumnName, out string cp) ? cp : col.ColumnName);
            Properties.ValueMember = t.Columns.Count > 0 ? t.Columns[0].ColumnName : "";
            Properties.DisplayMember = display;
            Properties.DataSource = t;
        }

        /// <summary>The expression of the CASE branch whose condition holds for @fields_type.</summary>
        static string ChooseBranch(string body)
        {
            string ft = FormPlugin.DefaultSettings.fields_type.ToString();
            foreach (Match w in Regex.Matches(body, @"when\s+(.+?)\s+then\s+(.+?)(?=\s+when\s|\s+else\s|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                var one = new DataTable();
                one.Columns.Add("c", typeof(bool), Regex.Replace(w.Groups[1].Value, "@fields_type", ft, RegexOptions.IgnoreCase));
                one.Rows.Add();
                if (one.Rows[0]["c"] is bool b && b) return w.Groups[2].Value.Trim();
            }
            Match e = Regex.Match(body, @"\belse\s+(.+)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return e.Success ? e.Groups[1].Value.Trim() : "''";
        }

        /// <summary>Splits a select list at the commas outside quotes and brackets.</summary>
        static List<string> SplitList(string s)
        {
            var items = new List<string>();
            int depth = 0, start = 0; bool quoted = false;
            for (int i = 0; i < s.Length; i++)
            {
                char ch = s[i];
                if (ch == '\'') quoted = !quoted;
                else if (!quoted && (ch == '(' || ch == '[')) depth++;
                else if (!quoted && (ch == ')' || ch == ']')) depth--;
                else if (!quoted && depth == 0 && ch == ',') { items.Add(s.Substring(start, i - start)); start = i + 1; }
            }
            if (s.Trim().Length > 0) items.Add(s.Substring(start));
            return items;
        }

        DataRow RowOf(int id)
        {
            DataTable t = ds.Tables[0];
            if (id == -1 || t.Columns.Count == 0) return null;
            return t.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && Convert.ToString(r[0]) == id.ToString());
        }

        /// <summary>The id (first column) of the chosen row, -1 for none; setting it chooses the row with that id.</summary>
        public int _choosed_id
        {
            get
            {
                try { return FormPlugin.NULL.Contains(EditValue) ? -1 : Convert.ToInt32(EditValue); }
                catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { return -1; }
            }
            set
            {
                DataRow r = RowOf(value);
                EditValue = r?[0];
            }
        }

        /// <summary>The value of column col in the chosen row; null when none is chosen or its rows have no such column.</summary>
        public object _GetColumnValue(string col)
        {
            DataRow r = RowOf(_choosed_id);
            return r != null && r.Table.Columns.Contains(col) ? r[col] : null;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            _valuechanged?.Invoke(new object[] { this, _choosed_id });
            _dbchange?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Text set by code neither filters nor opens the popup.</summary>
        public override string Text
        {
            get { return base.Text; }
            set { programText = true; try { base.Text = value; } finally { programText = false; } }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!programText) base.OnTextChanged(e);
        }

        /// <summary>Enter (the popup closed) first reaches the KeyDown handlers, then the typed text chooses its row.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            bool popup = IsPopupOpen;
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Return && !popup && !IsDisposed) ChooseTyped();
        }

        protected override void OnLeave(EventArgs e)
        {
            ChooseTyped();
            base.OnLeave(e);
        }

        /// <summary>Chooses the first row whose shown text, or a column the shown text is made of, equals the typed text.</summary>
        void ChooseTyped()
        {
            string typed = Text.Trim();
            if (typed == "" || Properties.ReadOnly) return;
            DataRow cur = RowOf(_choosed_id);
            if (cur != null && matchColumns.Length > 0 && Convert.ToString(cur[matchColumns[0]]).Trim() == typed) return;
            foreach (string col in matchColumns)
            {
                DataRow r = ds.Tables[0].Rows.Cast<DataRow>().FirstOrDefault(x => string.Equals(Convert.ToString(x[col]).Trim(), typed, StringComparison.OrdinalIgnoreCase));
                if (r != null) { EditValue = r[0]; return; }
            }
        }
    }
}
