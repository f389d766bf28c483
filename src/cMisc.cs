/*
 * Static helpers for a WinForms app that turn cSQL query results into UI state: they fill
 * DataGridViews, combo and checked list boxes and named form controls, and hide, disable or remove
 * controls, menu items and tab pages by role. Other helpers check dates of the current meeting and
 * warn by message box, spell numbers and noun forms in Ukrainian, and parse or format text. Query
 * methods build SQL text by concatenation, run it through cSQL and read fields by name or
 * position, with an empty string standing for a missing value. Several read static state from
 * fMain and fAutorization, which must be set before they are called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;

namespace PrireVia
{
    public class cMisc
    {
        /// <summary>
        /// One colouring rule for the grid fillers: a row whose value in field fName equals fValue
        /// exactly, compared as a string, gets its text painted fColor. FillGridFast ignores fName
        /// and compares the column given by its colorfieldidx argument instead.
        /// </summary>
        public struct myColorConditionField
        {
            public string fName;
            public string fValue;
            public System.Drawing.Color fColor;
        }

        /// <summary>
        /// Runs commandText and copies each result row into the unbound grid, one grid row per
        /// result row. Each grid column must be named prefix followed by a result field name,
        /// because the field is found by cutting prefix.Length characters off the column name. For
        /// example, with prefix "col" a column named "colsh_name" reads field "sh_name". Afterwards
        /// one row is selected and any active sort is applied again.
        /// </summary>
        public static void FillGrid(string commandText, DataGridView myDataGridView, string prefix, int selectedIndex, bool viewShortValue, List<myColorConditionField> colorCondition, bool autosize)
        {
            List<List<cSQL.myFieldValue>> myTable = new List<List<cSQL.myFieldValue>>();
            myTable = cSQL.SelectToList(commandText);

            myDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            int j = 0;
            int indexToSelect = -1;
            if (myTable.Count > 0)
            {
                for (int i = 0; i < myTable.Count; i++)
                {
                    // Colour is reset to black for each row. Every condition is checked and the
                    // last matching one wins, because the loop does not stop at the first match.
                    System.Drawing.Color colorToPaint = System.Drawing.Color.Black;

                    if (colorCondition != null)
                    {
                        for (int k = 0; k < colorCondition.Count; k++)
                        {
                            if (cSQL.GetFieldValue(myTable[i], colorCondition[k].fName) == colorCondition[k].fValue)
                            {
                                colorToPaint = colorCondition[k].fColor;
                            }
                        }
                    }
                    // Rows are grown one at a time. On the first row this also shrinks a grid left
                    // by an earlier fill down to a single row, because lowering RowCount drops
                    // rows from the end. Later rows overwrite their cells in place.
                    myDataGridView.RowCount = j + 1;
                    
                        for (int k = 0; k < myDataGridView.ColumnCount; k++)
                    {
                        string fieldName = myDataGridView.Columns[k].Name.Substring(prefix.Length);
                        // With viewShortValue, values longer than 100 characters are cut to their
                        // first 100 and end in "...". The field ad_text_short is the exception and
                        // is always shown whole. In every case line breaks become spaces, so each
                        // cell stays on one line.
                        myDataGridView.Rows[j].Cells[k].Value =
                            (viewShortValue && cSQL.GetFieldValue(myTable[i], fieldName).Length > 100 && fieldName != "ad_text_short" ? cSQL.GetFieldValue(myTable[i], fieldName).Substring(0, 100).Replace(Environment.NewLine, " ") + "..." : cSQL.GetFieldValue(myTable[i], fieldName).Replace(Environment.NewLine, " "));
                        myDataGridView.Rows[j].Cells[k].Style.ForeColor = colorToPaint;
                    }
                    // The row whose first result column equals selectedIndex as text is remembered
                    // for selection. A value of zero or less turns this off, and if several rows
                    // match, the last one wins.
                    if (selectedIndex > 0 && selectedIndex.ToString() == myTable[i][0].fValue)
                    {
                        indexToSelect = j;
                    }
                    j++;
                }
                if (indexToSelect >= 0)
                {
                    // The grid may have row 0 selected already, so it is cleared first to leave
                    // only the wanted row selected.
                    myDataGridView.Rows[0].Selected = false;
                    myDataGridView.Rows[indexToSelect].Selected = true;
                }
                else
                {
                    myDataGridView.Rows[0].Selected = true;
                }
            }
            else
            {
                // An empty result empties the grid and selects nothing.
                myDataGridView.RowCount = 0;
            }
            if (autosize)
            {
                myDataGridView.AutoResizeColumns();
            }
            // Filling rows one by one does not keep the order the user chose, so the current sort
            // column and direction are applied again. An unsorted grid keeps query order.
            if (myDataGridView.SortedColumn != null)
            {
                ListSortDirection direction = (myDataGridView.SortOrder == SortOrder.Descending) ? ListSortDirection.Descending : ListSortDirection.Ascending;
                myDataGridView.Sort(myDataGridView.SortedColumn, direction);
            }
        }

        /// <summary>
        /// Same as the seven-argument FillGrid, but only the first toprows result rows are shown.
        /// </summary>
        public static void FillGrid(string commandText, DataGridView myDataGridView, string prefix, int selectedIndex, bool viewShortValue, List<myColorConditionField> colorCondition, bool autosize, int toprows)
        {
            List<List<cSQL.myFieldValue>> myTable = new List<List<cSQL.myFieldValue>>();
            myTable = cSQL.SelectToList(commandText);

            myDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            int j = 0;
            int indexToSelect = -1;
            if (myTable.Count > 0)
            {
                // r is the smaller of toprows and the row count; for example, toprows 50 with 12
                // result rows gives 12.
                int r = (toprows < myTable.Count ? toprows : myTable.Count);
                for (int i = 0; i < r; i++)
                {
                    System.Drawing.Color colorToPaint = System.Drawing.Color.Black;

                    if (colorCondition != null)
                    {
                        for (int k = 0; k < colorCondition.Count; k++)
                        {
                            if (cSQL.GetFieldValue(myTable[i], colorCondition[k].fName) == colorCondition[k].fValue)
                            {
                                colorToPaint = colorCondition[k].fColor;
                            }
                        }
                    }
                    myDataGridView.RowCount = j + 1;

                    for (int k = 0; k < myDataGridView.ColumnCount; k++)
                    {
                        string fieldName = myDataGridView.Columns[k].Name.Substring(prefix.Length);
                        myDataGridView.Rows[j].Cells[k].Value =
                            (viewShortValue && cSQL.GetFieldValue(myTable[i], fieldName).Length > 100 && fieldName != "ad_text_short" ? cSQL.GetFieldValue(myTable[i], fieldName).Substring(0, 100).Replace(Environment.NewLine, " ") + "..." : cSQL.GetFieldValue(myTable[i], fieldName).Replace(Environment.NewLine, " "));
                        myDataGridView.Rows[j].Cells[k].Style.ForeColor = colorToPaint;
                    }
                    if (selectedIndex > 0 && selectedIndex.ToString() == myTable[i][0].fValue)
                    {
                        indexToSelect = j;
                    }
                    j++;
                }
                if (indexToSelect >= 0)
                {
                    myDataGridView.Rows[0].Selected = false;
                    myDataGridView.Rows[indexToSelect].Selected = true;
                }
                else
                {
                    myDataGridView.Rows[0].Selected = true;
                }
            }
            else
            {
                myDataGridView.RowCount = 0;
            }
            if (autosize)
            {
                myDataGridView.AutoResizeColumns();
            }
            if (myDataGridView.SortedColumn != null)
            {
                ListSortDirection direction = (myDataGridView.SortOrder == SortOrder.Descending) ? ListSortDirection.Descending : ListSortDirection.Ascending;
                myDataGridView.Sort(myDataGridView.SortedColumn, direction);
            }
        }

        /// <summary>
        /// Shorthand that shows full values, uses no colouring and leaves column widths unchanged.
        /// </summary>
        public static void FillGrid(string commandText, DataGridView myDataGridView, string prefix, int selectedIndex)
        {
            FillGrid(commandText, myDataGridView, prefix, selectedIndex, false, null, false);
        }

        /// <summary>
        /// Shorthand with no colouring and no autosizing that lets the caller choose whether long
        /// values are cut.
        /// </summary>
        public static void FillGrid(string commandText, DataGridView myDataGridView, string prefix, int selectedIndex, bool viewShortValue)
        {
            FillGrid(commandText, myDataGridView, prefix, selectedIndex, viewShortValue, null, false);
        }

        /// <summary>
        /// t_commission_member.cm_commission_type: 0 is the registration commission.
        /// </summary>
        public enum commission_type { zzag = 0 }

        /// <summary>
        /// Faster variant that works on plain string arrays instead of named fields. Each result
        /// row is added with Rows.Add, so result columns must come in the same order as grid
        /// columns. idfieldidx and colorfieldidx are zero-based positions: the first is the id
        /// column used for selection, the second the column tested by colorCondition.
        /// </summary>
        public static void FillGridFast(string commandText, DataGridView myDataGridView, int idfieldidx, int selectedid, int colorfieldidx, List<myColorConditionField> colorCondition, bool autosize, int toprows)
        {
            List<string[]> myTable = new List<string[]>();
            myTable = cSQL.SelectToStringList(commandText);

            myDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            int indexToSelect = -1;

            // Clearing first makes the grid row index equal the result index i, which the
            // colouring and selection below rely on.
            myDataGridView.Rows.Clear();

            if (myTable.Count > 0)
            {
                int r = (toprows < myTable.Count ? toprows : myTable.Count);
                for (int i = 0; i < r; i++)
                {
                    System.Drawing.Color colorToPaint = System.Drawing.Color.Black;

                    if (colorCondition != null)
                    {
                        for (int k = 0; k < colorCondition.Count; k++)
                        {
                            if (myTable[i][colorfieldidx] == colorCondition[k].fValue)
                            {
                                colorToPaint = colorCondition[k].fColor;
                            }
                        }
                    }
                    myDataGridView.Rows.Add(myTable[i]);
                    // The colour goes on the row's default style, so it covers every cell in the
                    // row at once.
                    myDataGridView.Rows[i].DefaultCellStyle.ForeColor = colorToPaint;
                    // As in FillGrid, a positive selectedid is matched as text, here against
                    // column idfieldidx.
                    if (selectedid > 0 && selectedid.ToString() == myTable[i][idfieldidx])
                    {
                        indexToSelect = i;
                    }
                }
                if (indexToSelect >= 0)
                {
                    myDataGridView.Rows[0].Selected = false;
                    myDataGridView.Rows[indexToSelect].Selected = true;
                }
                else
                {
                    myDataGridView.Rows[0].Selected = true;
                }
            }
            else
            {
                myDataGridView.RowCount = 0;
            }
            if (autosize)
            {
                myDataGridView.AutoResizeColumns();
            }
            if (myDataGridView.SortedColumn != null)
            {
                ListSortDirection direction = (myDataGridView.SortOrder == SortOrder.Descending) ? ListSortDirection.Descending : ListSortDirection.Ascending;
                myDataGridView.Sort(myDataGridView.SortedColumn, direction);
            }
        }

        /// <summary>
        /// Simplest fill: the row limit is passed to cSQL.SelectToStringArray and each returned row
        /// is added as is, with no colouring and no id-based selection.
        /// </summary>
        public static void FillGridFast(string commandText, DataGridView myDataGridView, bool autosize, int toprows)
        {
            string[][] myTable = cSQL.SelectToStringArray(commandText, toprows);

            myDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            myDataGridView.Rows.Clear();

            // A null result means there is nothing to show. A non-null result is taken to hold at
            // least one row, because row 0 is then selected without a count check.
            if (myTable != null)
            {
                foreach (string[] row in myTable)
                {
                    myDataGridView.Rows.Add(row);
                }
                myDataGridView.Rows[0].Selected = true;
            }
            else
            {
                myDataGridView.RowCount = 0;
            }
            if (autosize)
            {
                myDataGridView.AutoResizeColumns();
            }
            if (myDataGridView.SortedColumn != null)
            {
                ListSortDirection direction = (myDataGridView.SortOrder == SortOrder.Descending) ? ListSortDirection.Descending : ListSortDirection.Ascending;
                myDataGridView.Sort(myDataGridView.SortedColumn, direction);
            }
        }

        /// <summary>
        /// Copies a query result into form controls: each result column name is taken as a control
        /// name, and its value is written through SetControlValue. With several rows, later rows
        /// overwrite earlier values, so the query is expected to select one record.
        /// </summary>
        public static void SetControlsValues(string commandText, Form myForm)
        {
            List<List<cSQL.myFieldValue>> myTable = new List<List<cSQL.myFieldValue>>();
            myTable = cSQL.SelectToList(commandText);
            if (myTable.Count > 0)
            {
                for (int i = 0; i < myTable.Count; i++)
                {
                    for (int j = 0; j < myTable[i].Count; j++)
                    {
                        cMisc.SetControlValue(myForm, myTable[i][j].fName, myTable[i][j].fValue);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the first control with this name anywhere on the form, including inside child
        /// containers, and sets it according to its type. A name with no matching control is
        /// ignored. Types are matched by exact full type name, so a subclass of these controls
        /// falls through to the plain Text branch.
        /// </summary>
        public static void SetControlValue(Form myForm, string controlName, string controlValue)
        {
            Control[] myControl = myForm.Controls.Find(controlName, true);
            if (myControl.Length > 0)
            {
                if (myControl[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    // An empty value leaves the picker as it is. Otherwise the box is checked
                    // first so the control shows a value, and the picker then parses the text.
                    if (controlValue != "")
                    {
                        DateTimePicker dtPicker = (DateTimePicker)myControl[0];
                        dtPicker.Checked = true;
                        dtPicker.Text = controlValue;
                    }
                }
                else if (myControl[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    CheckBox myCheckBox = (CheckBox)myControl[0];
                    // "1" means checked; any other value, including empty, clears the box.
                    if (controlValue == "1")
                    {
                        myCheckBox.Checked = true;
                    }
                    else
                    {
                        myCheckBox.Checked = false;
                    }
                }
                else if (myControl[0].GetType().ToString() == "System.Windows.Forms.RadioButton")
                {
                    RadioButton myRadioButton = (RadioButton)myControl[0];
                    if (controlValue == "1")
                    {
                        myRadioButton.Checked = true;
                    }
                    else
                    {
                        myRadioButton.Checked = false;
                    }
                }
                else
                {
                    // Every other control, such as a TextBox or ComboBox, just takes the value as
                    // its text.
                    myControl[0].Text = controlValue;
                }
            }

        }

        /// <summary>
        /// Loads every row of the named table into the combo box. Column 1 of each row is shown and
        /// column 0 is the bound value, so the table must have its key first and its label second.
        /// </summary>
        public static void BuildCBList(string tabName, ComboBox myComboBox)
        {
            List<List<cSQL.myFieldValue>> myTable = new List<List<cSQL.myFieldValue>>();
            myTable = cSQL.SelectToList("select * from " + tabName);
            ArrayList myArray = new ArrayList();
            if (myTable.Count > 0)
            {
                for (int i = 0; i < myTable.Count; i++)
                {
                    myArray.Add(new AddValue(myTable[i][1].fValue, myTable[i][0].fValue));
                }
                myComboBox.DataSource = myArray;
                myComboBox.DisplayMember = "Display";
                myComboBox.ValueMember = "Value";
            }
            else
            {
                // An empty list is still bound, so an earlier item list is replaced. DisplayMember
                // and ValueMember keep their old settings.
                myComboBox.DataSource = myArray;
                return;
            }
        }

        /// <summary>
        /// Fills the combo box from plain strings, using each item's position as its value. For
        /// example, a list of two gives values "0" and "1", so SelectedValue maps back to the list
        /// index.
        /// </summary>
        public static void BuildCBList(List<string> listTable, ComboBox myComboBox)
        {
            ArrayList myArray = new ArrayList();
            if (listTable.Count > 0)
            {
                for (int i = 0; i < listTable.Count; i++)
                {
                    myArray.Add(new AddValue(listTable[i], i.ToString()));
                }
                myComboBox.DataSource = myArray;
                myComboBox.DisplayMember = "Display";
                myComboBox.ValueMember = "Value";
            }
            else
            {
                myComboBox.DataSource = myArray;
                return;
            }
        }

        /// <summary>
        /// Same as the table overload but takes a full query, so rows can be filtered or ordered.
        /// Column 0 is still the value and column 1 the shown text.
        /// </summary>
        public static void BuildCBList2(string query, ComboBox myComboBox)
        {
            List<List<cSQL.myFieldValue>> myTable = new List<List<cSQL.myFieldValue>>();
            myTable = cSQL.SelectToList(query);
            ArrayList myArray = new ArrayList();
            if (myTable.Count > 0)
            {
                for (int i = 0; i < myTable.Count; i++)
                {
                    myArray.Add(new AddValue(myTable[i][1].fValue, myTable[i][0].fValue));
                }
                myComboBox.DataSource = myArray;
                myComboBox.DisplayMember = "Display";
                myComboBox.ValueMember = "Value";
            }
            else
            {
                myComboBox.DataSource = myArray;
                return;
            }
        }

        /// <summary>
        /// Read-only pair bound into combo boxes. The property names Display and Value are the
        /// strings used as DisplayMember and ValueMember above, so renaming them breaks that
        /// binding.
        /// </summary>
        public class AddValue
        {
            private string mDisplay;
            private string mValue;

            public AddValue(string Display, string Value)
            {
                mDisplay = Display;
                mValue = Value;
            }

            public string Display
            {
                get { return mDisplay; }
            }

            public string Value
            {
                get { return mValue; }
            }
        }

        /// <summary>
        /// Adds one item per table row, using column 1 as the text. An item is checked when a query
        /// built from it returns rows. checkedList must be a query that ends just before a quoted
        /// literal: the item text, with apostrophes doubled, is appended in single quotes. One
        /// query runs per item, and items are added after whatever the list already holds.
        /// </summary>
        public static void BuildCLBList(string tabName, CheckedListBox myCheckedListBox, string checkedList)
        {
            List<List<cSQL.myFieldValue>> myTable = new List<List<cSQL.myFieldValue>>();
            myTable = cSQL.SelectToList("select * from " + tabName);
            if (myTable.Count > 0)
            {
                for (int i = 0; i < myTable.Count; i++)
                {
                    if (cMisc.QueryHasRows(checkedList + "'" + myTable[i][1].fValue.Replace("'", "''") + "'"))
                    {
                        myCheckedListBox.Items.Add(myTable[i][1].fValue, true);
                    }
                    else
                    {
                        myCheckedListBox.Items.Add(myTable[i][1].fValue, false);
                    }
                }
            }
        }

        public static bool QueryHasRows(string commandText)
        {
            List<List<cSQL.myFieldValue>> t = new List<List<cSQL.myFieldValue>>();
            t = cSQL.SelectToList(commandText);
            // True when the query returns at least one row; the rows themselves are discarded.
            bool result = (t.Count > 0 ? true : false);
            return result;
        }

        /// <summary>
        /// Returns the first column of the first row of "select top(1) fieldName from tableName
        /// conditionString". When tableName is empty, conditionString is run as the whole query
        /// instead. No row gives an empty string.
        /// </summary>
        public static string SelectFieldValue(string tableName, string fieldName, string conditionString)
        {
            List<List<cSQL.myFieldValue>> t = new List<List<cSQL.myFieldValue>>();
            if (tableName != "")
            {
                t = cSQL.SelectToList("select top(1) " + fieldName + " from " + tableName + " " + conditionString);
            }
            else
            {
                t = cSQL.SelectToList(conditionString);
            }

            string result = "";

            if (t.Count > 0)
            {
                result = t[0][0].fValue;
            }
            // Aggregates are reported as "0" instead of empty when nothing came back. The length
            // guard keeps Substring(0, 6) in range; for example, "count(*)" has eight characters,
            // passes the guard and starts with "count(".
            if (result == "" && fieldName.Trim().Length > 6)
            {
                if (fieldName.Trim().Substring(0, 4) == "sum(" || fieldName.Trim().Substring(0, 6) == "count(")
                {
                    result = "0";
                }
            }

            return result;
        }

        /// <summary>
        /// Shortens a full name of three space-separated words to the first word plus the initials
        /// of the next two; for example, "Aaa Bbb Ccc" gives "Aaa B.C.". Any words after the third
        /// are dropped.
        /// </summary>
        public static string PibToShort(string pib)
        {
            string result = "";
            try
            {
                string[] p = pib.Split(" ".ToCharArray());
                result = p[0] + " " + p[1].Substring(0, 1) + "." + p[2].Substring(0, 1) + ".";
            }
            catch
            {
                // With fewer than three words, or an empty word from doubled spaces, the indexing
                // or Substring throws, and the input is returned unchanged.
                result = pib;
            }

            return result;
        }

        /// <summary>
        /// Uppercases only the first character, using the current culture, and leaves the rest
        /// unchanged. An empty string is returned at once, so Substring(0, 1) is never reached for
        /// it.
        /// </summary>
        public static string MakeFirstLetterUppercase(string word)
        {
            if (word == "")
            {
                return word;
            }
            return word.Substring(0, 1).ToUpper() + word.Substring(1);
        }

        /// <summary>
        /// Spells the whole part of numValue in Ukrainian words and appends the fraction as digits.
        /// Mode "money" adds currency words to the lowest group and a kopeck suffix. Mode "m" uses
        /// masculine units in the lowest group, and any other mode uses feminine units there with
        /// no unit word. The rank word arrays have four entries, so only four three-digit groups,
        /// numbers below one trillion, can be spelled.
        /// </summary>
        public static string NumberToString(double numValue, string mode)
        {
            // mode == m - numbers only   // mode == money
            // devided into minor text words
            string[] MinorRaitingsWords = new string[] {"", "тисяч", "мільйонів", "мільярдів"};
            string[] styMinorRaitingsWords = new string[] { "", "тисяча", "мільйон", "мільярд" };
            string[] styMinorRaitingsWords2 = new string[] { "", "тисячі", "мільйони", "мільярди" };
            // numbers // не превышает 999
            string[] NumbsTextM = new string[] { "", "один", "два", "три", "чотири", "п'ять", "шість", "сім", "вісім", "дев'ять" };
            string[] NumbsTextF = new string[] { "", "одна", "дві", "три", "чотири", "п'ять", "шість", "сім", "вісім", "дев'ять" };
            string[] NumbsTextDecades = new string[] { "", "десять", "двадцять", "тридцять", "сорок", "п'ятдесят", "шістдесят", "сімдесят", "вісімдесят", "дев'яносто" };
            string[] NumbsTextDecades2 = new string[] { "десять", "одинадцять", "дванадцять", "тринадцять", "чотирнадцять", "п'ятнадцять", "шістнадцять", "сімнадцять", "вісімнадцять", "дев'ятнадцять" };
            string[] NumbsTextHundreds = new string[] { "", "сто", "двісті", "триста", "чотириста", "п’ятсот", "шістсот", "сімсот", "вісімсот", "дев'ятсот" };

            // Index 0 of each rank word array is the word placed after the lowest group. It stays
            // empty unless mode is "money", where it becomes the currency in its three plural
            // forms.
            if (mode == "money")
            {
                MinorRaitingsWords[0] = "гривень";
                styMinorRaitingsWords[0] = "гривна";
                styMinorRaitingsWords2[0] = "гривні";
            }

            // номинальная часть
            string S = "";
            // Zero is spelled directly, because the group loop would write no digit words for it.
            // Trim removes the trailing space when the unit word is empty.
            if (numValue == 0)
            {
                S = "нуль " + MinorRaitingsWords[0];
                return S.Trim();
            }

            // дробная часть
            Double iDecimal = System.Math.Floor(numValue);
            // The fraction is rounded to two places and scaled to hundredths; for example, 1234.5
            // gives iDecimal 1234 and fDecimal 50.
            Double fDecimal = System.Math.Round((numValue - iDecimal), 2) * 100;
            numValue = iDecimal;


            // разрядность суммы
            int iRank = Convert.ToInt32(System.Math.Ceiling(Convert.ToDouble(numValue.ToString().Length / 3)));
            // iRank counts three-digit groups from the digit count. The division above is on ints,
            // so "1234" (four digits) gives 4 / 3 = 1, and the remainder of 1 adds a second group.
            // "123456" gives exactly 2.
            if (numValue.ToString().Length % 3 != 0)
            {
                iRank++;
            }
            // разгон по разрядам
            double[] RanksNumsVal = new double[iRank];
            // Groups are filled from the right, so RanksNumsVal[0] holds the highest group; for
            // example, 1234 becomes {1, 234}.
            for (int i = 0; i < iRank; i++)
            {
                int tempVal = iRank - i - 1;
                RanksNumsVal[tempVal] = (numValue % 1000);
                numValue = System.Math.Floor(numValue / 1000);
            }
            // идем по разрядам сохраняя значащие по порядку цифры 
            for (int j = 0; j < iRank; j++)
            {

                // НАЧАЛО РАЗГОНА ЗНАЧАЩИХ ЧИСЕЛ
                double iVal = (RanksNumsVal[j]);
                // iRankIndex is the group's power of a thousand: 0 for units, 1 for thousands, 2
                // for millions and 3 for billions. It indexes the rank word arrays.
                int iRankIndex = iRank - j - 1;

                int iHundreds = Convert.ToInt32(System.Math.Floor(iVal / 100));
                int iTens = Convert.ToInt32(System.Math.Floor((iVal - (iHundreds * 100)) / 10));
                int iUnits = Convert.ToInt32((iVal - (iHundreds * 100) - (iTens * 10)));
                // Each group is split into hundreds, tens and units; for 234 these are 2, 3 and 4.
                if (iHundreds > 0) { S += NumbsTextHundreds[iHundreds] + " "; }
                if (iTens > 1)
                {
                    S += NumbsTextDecades[iTens] + " ";
                    // Thousands take feminine unit words and millions and above take masculine
                    // ones. In the lowest group the mode decides: masculine for "m", feminine
                    // otherwise.
                    if (iUnits > 0 && iRankIndex == 1)
                    {
                        S += NumbsTextF[iUnits] + " ";
                    }
                    else if (iUnits > 0)
                    {
                        if (mode == "m" || iRankIndex >= 2)
                        {
                            S += NumbsTextM[iUnits] + " ";
                        }
                        else
                        {
                            S += NumbsTextF[iUnits] + " ";
                        }
                    }
                }
                else if (iTens == 1)
                {
                    // A tens digit of 1 means 10 to 19, which have their own words indexed by the
                    // units digit, so no separate units word is written.
                    S += NumbsTextDecades2[iUnits] + " ";
                }
                else if (iUnits > 0 && iRankIndex == 1)
                {
                    S += NumbsTextF[iUnits] + " ";
                }
                else if (iUnits > 0)
                {
                    if (mode == "m" || iRankIndex >= 2)
                    {
                        S += NumbsTextM[iUnits] + " ";
                    }
                    else
                    {
                        S += NumbsTextF[iUnits] + " ";
                    }
                }


                // вывод разрядного слова
                if ((iUnits == 1) && (iTens != 1))
                {
                    // The rank word agrees with the last digit: units 1 takes the singular, 2 to 4
                    // the second form, and anything else, including 11 to 19, the genitive plural.
                    // A zero group writes no word except in the lowest group, so 1,000,005 writes
                    // no thousands word at all.
                    S += styMinorRaitingsWords[iRankIndex] + " ";
                }
                else if ((iUnits > 1) && (iUnits < 5) && (iTens != 1))
                {
                    S += styMinorRaitingsWords2[iRankIndex] + " ";
                }
                else if ((RanksNumsVal[j] > 0) || (iRankIndex == 0))
                {
                    S += MinorRaitingsWords[iRankIndex] + " ";
                }
            }

            //  вывод дробной части
            if (fDecimal > 0)
            {
                // For 1234.5 in "money" mode the groups write feminine one, singular thousand, two
                // hundred thirty, feminine four and the few-form currency word; then "50 коп." is
                // added, with the fraction in digits rather than words.
                S = S + fDecimal;
                if (mode == "money")
                {
                    S += " коп.";
                }
            }
            return S.Trim();
        }

        /// <summary>
        /// Applies access rights for the logged-in user (fAutorization.u_id) to the form. It joins
        /// the user's role ids into a comma list and always appends the role named 'default'. For
        /// example, roles 3 and 5 with default 1 give "3, 5, 1", which RoleAccessById places in an
        /// IN list.
        /// </summary>
        public static void RoleAccess(Form myForm)
        {
            List<List<cSQL.myFieldValue>> myTable = new List<List<cSQL.myFieldValue>>();
            myTable = cSQL.SelectToList("select * from t_user_role where u_id = " + fAutorization.u_id);
            string roleId = "";
            if (myTable.Count > 0)
            {
                for (int i = 0; i < myTable.Count; i++)
                {
                    roleId += cSQL.GetFieldValue(myTable[i], "role_id") + ", ";
                }


            }
            roleId += cMisc.SelectFieldValue("t_rb_role", "role_id", "where role_name = 'default'");
            cMisc.RoleAccessById(myForm, roleId);
        }

        /// <summary>
        /// Walks the form's direct child controls, not nested ones, whose Tag is "access", and
        /// looks up their rows in t_rb_role_access for any of the given roles. Rows are ordered so
        /// the most permissive one comes first. An active row shows the item, a visible-only row
        /// shows it disabled, and any other row, or no row, hides it. MenuStrips and TabControls
        /// also get this check for their items and pages.
        /// </summary>
        public static void RoleAccessById(Form myForm, string roleId)
        {

            List<List<cSQL.myFieldValue>> myTable = new List<List<cSQL.myFieldValue>>();
            string controlName = "";

            for (int i = 0; i < myForm.Controls.Count; i++)
            {
                if (myForm.Controls[i].Name != "" && Convert.ToString(myForm.Controls[i].Tag) == "access")
                {
                    controlName = myForm.Controls[i].Name;
                    myTable.Clear();
                    myTable = cSQL.SelectToList("select * from t_rb_role_access where role_id in (" + roleId + ") and ra_form_name = '" + myForm.Name + "' and ra_object_name = '" + controlName + "' order by ra_is_active desc, ra_is_visible desc");
                    if (myTable.Count > 0)
                    {
                        // An active row only sets Visible; Enabled is left as it is.
                        if (cSQL.GetFieldValue(myTable[0], "ra_is_active") == "1")
                        {
                            myForm.Controls[i].Visible = true;
                        }
                        else if (cSQL.GetFieldValue(myTable[0], "ra_is_visible") == "1")
                        {
                            myForm.Controls[i].Enabled = false;
                        }
                        else
                        {
                            myForm.Controls[i].Visible = false;
                        }
                    }
                    else
                    {
                        myForm.Controls[i].Visible = false;
                    }

                    // Menu items are read from the form's MainMenuStrip, not from this control, so
                    // the access-tagged strip is taken to be the form's main menu. Each top-level
                    // item is cast to ToolStripMenuItem. Its drop-down items are checked one level
                    // deep, and only when the top-level item itself is tagged.
                    if (myForm.Controls[i].GetType().ToString() == "System.Windows.Forms.MenuStrip")
                    {
                        for (int j = 0; j < myForm.MainMenuStrip.Items.Count; j++)
                        {
                            if (Convert.ToString(myForm.MainMenuStrip.Items[j].Tag) == "access")
                            {
                                controlName = myForm.MainMenuStrip.Items[j].Name;
                                myTable.Clear();
                                myTable = cSQL.SelectToList("select * from t_rb_role_access where role_id in (" + roleId + ") and ra_form_name = '" + myForm.Name + "' and ra_object_name = '" + controlName + "' order by ra_is_active desc, ra_is_visible desc");
                                if (myTable.Count > 0)
                                {
                                    if (cSQL.GetFieldValue(myTable[0], "ra_is_active") == "1")
                                    {
                                        myForm.MainMenuStrip.Items[j].Visible = true;
                                    }
                                    else if (cSQL.GetFieldValue(myTable[0], "ra_is_visible") == "1")
                                    {
                                        myForm.MainMenuStrip.Items[j].Enabled = false;
                                    }
                                    else
                                    {
                                        myForm.MainMenuStrip.Items[j].Visible = false;
                                    }
                                }
                                else
                                {
                                    myForm.MainMenuStrip.Items[j].Visible = false;
                                }

                                for (int k = 0; k < ((ToolStripMenuItem)myForm.MainMenuStrip.Items[j]).DropDownItems.Count; k++)
                                {
                                    if (Convert.ToString(((ToolStripMenuItem)myForm.MainMenuStrip.Items[j]).DropDownItems[k].Tag) == "access")
                                    {
                                        controlName = ((ToolStripMenuItem)myForm.MainMenuStrip.Items[j]).DropDownItems[k].Name;
                                        myTable.Clear();
                                        myTable = cSQL.SelectToList("select * from t_rb_role_access where role_id in (" + roleId + ") and ra_form_name = '" + myForm.Name + "' and ra_object_name = '" + controlName + "' order by ra_is_active desc, ra_is_visible desc");
                                        if (myTable.Count > 0)
                                        {
                                            if (cSQL.GetFieldValue(myTable[0], "ra_is_active") == "1")
                                            {
                                                ((ToolStripMenuItem)myForm.MainMenuStrip.Items[j]).DropDownItems[k].Visible = true;
                                            }
                                            else if (cSQL.GetFieldValue(myTable[0], "ra_is_visible") == "1")
                                            {
                                                ((ToolStripMenuItem)myForm.MainMenuStrip.Items[j]).DropDownItems[k].Enabled = false;
                                            }
                                            else
                                            {
                                                ((ToolStripMenuItem)myForm.MainMenuStrip.Items[j]).DropDownItems[k].Visible = false;
                                            }
                                        }
                                        else
                                        {
                                            ((ToolStripMenuItem)myForm.MainMenuStrip.Items[j]).DropDownItems[k].Visible = false;
                                        }

                                    }
                                }

                            }
                        }

                    }
                    // Tab pages are removed, not hidden, when there is no row or the row is
                    // inactive; the visible flag plays no part here. Names are collected first and
                    // removed in a second loop, because removing pages during the first loop would
                    // shift the indices it walks.
                    if (myForm.Controls[i].GetType().ToString() == "System.Windows.Forms.TabControl")
                    {
                        int j = 0;
                        string[] tabPageToRemove = new string[((TabControl)myForm.Controls[i]).TabPages.Count];
                        for (int k = 0; k < ((TabControl)myForm.Controls[i]).TabPages.Count; k++)
                        {
                            if (Convert.ToString(((TabControl)myForm.Controls[i]).TabPages[k].Tag) == "access")
                            {
                                controlName = ((TabControl)myForm.Controls[i]).TabPages[k].Name;
                                myTable.Clear();
                                // On the form named fZZA, page rights also come from
                                // t_rb_phase_access for phases where the user is an executor in
                                // the current meeting (fMain.zza_id). The UNION keeps the first
                                // query's column names, so ra_is_active is read from whichever row
                                // sorts first.
                                if (myForm.Name == "fZZA")
                                {
                                    myTable = cSQL.SelectToList("SELECT * FROM t_rb_role_access WHERE role_id IN (" + roleId + ") AND ra_form_name = '" + myForm.Name + "' AND ra_object_name = '" + controlName + "' UNION SELECT * FROM t_rb_phase_access WHERE p_id IN (SELECT p_id FROM t_phase_executor WHERE zza_id = " + fMain.zza_id + " AND pe_executor = " + fAutorization.u_id + ") AND pa_form_name = '" + myForm.Name + "' AND pa_object_name = '" + controlName + "'ORDER BY ra_is_active DESC, ra_is_visible DESC");
                                }
                                else
                                {
                                    myTable = cSQL.SelectToList("select * from t_rb_role_access where role_id in (" + roleId + ") and ra_form_name = '" + myForm.Name + "' and ra_object_name = '" + controlName + "' order by ra_is_active desc, ra_is_visible desc");
                                }
                                if (myTable.Count > 0)
                                {
                                    if (cSQL.GetFieldValue(myTable[0], "ra_is_active") == "0")
                                    {
                                        tabPageToRemove[j] = controlName;
                                        j++;
                                    }
                                }
                                else
                                {
                                    tabPageToRemove[j] = controlName;
                                    j++;
                                }
                            }
                        }
                        for (int k = 0; k < j; k++)
                        {
                            // Each page is found again by name, because indices change after every
                            // removal.
                            int idx = ((TabControl)myForm.Controls[i]).TabPages.IndexOfKey(tabPageToRemove[k]);
                            ((TabControl)myForm.Controls[i]).TabPages.RemoveAt(idx);
                        }
                    }
                }
            }
        }

        public static void SendEmail(string From, string To, string Subject, string Body)
        {
        }

        /// <summary>
        /// Returns true when the caller may go on. Before the current meeting's registration end
        /// the result is true, and after it, showMessage false still gives true. With a message, if
        /// the issuer allows extending registration and messageidx is not 2, the user is asked and
        /// their answer is returned. Otherwise a warning is shown and false is returned. messageidx
        /// selects one of four texts, 0 to 3.
        /// </summary>
        public static bool ZZARegistrationFinished(bool showMessage, int messageidx)
        {
            string[] message = new string[] {"Час, відведений на реєстрацію, вже закінчився. Внести зміни до інформації про акціонера?", // = 0
                                             "Час, відведений на реєстрацію, вже закінчився. Зареєструвати даного акціонера?",          // = 1
                                             "Час, відведений на реєстрацію, вже закінчився. Редагування цих даних заборонено.",        // = 2
                                             "Час, відведений на реєстрацію, вже закінчився. Ви дійсно бажаєте скасувати реєстрацію даного акціонера?"};

            // The end time arrives as text and must match "dd.MM.yyyy H:mm:ss" exactly, or
            // ParseExact throws FormatException.
            DateTime z_e_d = DateTime.ParseExact(cMisc.SelectFieldValue("t_zza", "zza_register_end", "where zza_id = " + fMain.zza_id), "dd.MM.yyyy H:mm:ss", null);
            if (DateTime.Now > z_e_d)
            {
                if (showMessage)
                {
                    if (messageidx != 2 && cMisc.SelectFieldValue("v_emitent_attributes", "ea_can_prolong_registration", "where ea_id = " + fMain.Ea_id) == "1")
                    {
                        if (MessageBox.Show(message[messageidx], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show(message[messageidx], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    return true;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns false, with a warning, while the current time is before the meeting start time,
        /// and true from that moment on.
        /// </summary>
        public static bool ZZAStarted()
        {
            DateTime z_d = DateTime.ParseExact(cMisc.SelectFieldValue("t_zza", "zza_date", "where zza_id = " + fMain.zza_id), "dd.MM.yyyy H:mm:ss", null);
            if (DateTime.Now < z_d)
            {
                MessageBox.Show("Час проведення загальних зборів ще не почався. Редагування цих даних заборонено.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The meeting date is parsed as a date only, so the view must return it as "dd.MM.yyyy".
        /// Editing stays allowed through the third day after the meeting: for a meeting on the
        /// 10th, the 13th passes and the 14th is refused.
        /// </summary>
        public static bool ZZAFinished()
        {
            DateTime z_d = DateTime.ParseExact(cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id), "dd.MM.yyyy", null);
            DateTime dtNow = DateTime.Now;

            if (dtNow.Date > z_d.AddDays(3).Date)
            {
                MessageBox.Show("Час, відведений на проведення зборів, вже закінчився. Редагування цих даних заборонено.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same rule with a thirteen-day window for the meeting report: a meeting on the 1st allows
        /// edits through the 14th and refuses them from the 15th.
        /// </summary>
        public static bool ZZAReportFinished()
        {
            DateTime z_d = DateTime.ParseExact(cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id), "dd.MM.yyyy", null);
            DateTime dtNow = DateTime.Now;

            if (dtNow.Date > z_d.AddDays(13).Date)
            {
                MessageBox.Show("Час, відведений на складення протоколу загальних зборів, вже закінчився. Редагування цих даних заборонено.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
         
        /// <summary>
        /// KeyPress filter for a TextBox, where setting e.Handled drops the key. Digits, the minus
        /// sign and backspace (char 8) always pass, and the minus sign's position and count are not
        /// checked. With withDecimal, the culture's decimal separator also passes, but only once
        /// per text and not while the box is empty.
        /// </summary>
        public static void CheckNumberPress(KeyPressEventArgs e, TextBox myTextBox, bool withDecimal)
        {
            if (withDecimal)
            {
                if (!char.IsDigit(e.KeyChar))
                {
                    if (e.KeyChar.ToString() != "-")
                    {
                        if ((e.KeyChar.ToString() != System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator || myTextBox.Text.IndexOf(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) != -1 || myTextBox.Text.Length == 0) && e.KeyChar != 8)
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
            else
            {
                if (!char.IsDigit(e.KeyChar))
                {
                    if (e.KeyChar.ToString() != "-" && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
        }


        /// <summary>
        /// Compares numeric text. Empty strings sort first, and an empty s1 gives -1 even when s2
        /// is also empty. Other values are parsed with the current culture, and text that is not a
        /// number throws FormatException.
        /// </summary>
        public static int CompareDouble(string s1, string s2)
        {
            if (s1 == "")
            {
                return -1;
            }
            if (s2 == "")
            {
                return 1;
            }

            double d1 = System.Convert.ToDouble(s1);
            double d2 = System.Convert.ToDouble(s2);
            if (d1 < d2)
            {
                return -1;
            }
            else if (d1 > d2)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Same ordering rule for dates: an empty s1 is less, an empty s2 is greater, and the rest
        /// are parsed with Convert.ToDateTime in the current culture and compared.
        /// </summary>
        public static int CompareDate(string s1, string s2)
        {
            if (s1 == "")
            {
                return -1;
            }
            if (s2 == "")
            {
                return 1;
            }

            DateTime d1 = Convert.ToDateTime(s1);
            DateTime d2 = Convert.ToDateTime(s2);
            return DateTime.Compare(d1, d2);
        }

        /// <summary>
        /// Empty text gives 0. Spaces are removed before parsing, so a grouped value like "1 234"
        /// gives 1234, but any other non-numeric text still throws FormatException.
        /// </summary>
        public static int ToInt32Safe(string s)
        {
            if (s == "") return 0;
            s = s.Replace(" ", "");
            return Convert.ToInt32(s);
        }

        /// <summary>
        /// A null object gives 0; anything else goes through its ToString into the string overload.
        /// </summary>
        public static int ToInt32Safe(object o)
        {
            if (o == null) return 0;
            return ToInt32Safe(o.ToString());
        }

        /// <summary>
        /// Same as ToInt32Safe but parses a double using the current culture's decimal separator.
        /// </summary>
        public static double ToDoubleSafe(string s)
        {
            if (s == "") return 0;
            s = s.Replace(" ", "");
            return System.Convert.ToDouble(s);
        }

        public static double ToDoubleSafe(object o)
        {
            if (o == null) return 0;
            return ToDoubleSafe(o.ToString());
        }

        /// <summary>
        /// Any input that Version cannot parse, including null, yields an empty Version, which is
        /// 0.0.
        /// </summary>
        public static Version ToVersionSafe(string s)
        {
            try
            {
                Version v = new Version(s);
                return v;
            }
            catch (Exception) { }
            return new Version();
        }

        /// <summary>
        /// Picks the Ukrainian noun form for a count of persons from its last two digits. Endings
        /// 11 to 14 always take the genitive plural. Otherwise a last digit of 1 takes the
        /// singular, 2 to 4 the few form, and the rest the genitive plural. For example, 21 gives
        /// the singular, 23 the few form, and 12 and 25 the genitive plural.
        /// </summary>
        public static string PersonToString(int person)
        {
            int a = person % 100;
            int b = person % 10;
            if (!(a > 10 && a < 15))
            {
                if (b == 1) return "особа";
                else if (b == 2 || b == 3 || b == 4) return "особи";
                else return "осіб";
            }
            else return "осіб";
        }

        /// <summary>
        /// Same three-form rule for years.
        /// </summary>
        public static string YearToString(int year)
        {
            int a = year % 100;
            int b = year % 10;
            if (!(a > 10 && a < 15))
            {
                if (b == 1) return "рік";
                else if (b == 2 || b == 3 || b == 4) return "роки";
                else return "років";
            }
            else return "років";
        }

        /// <summary>
        /// Same rule for votes. The double is reduced modulo 1,000,000 before the int cast so large
        /// share counts fit in an int. Because 1,000,000 is a multiple of 100, the last two digits,
        /// which decide the form, are kept; for example, 3,000,021 becomes 21 and takes the
        /// singular.
        /// </summary>
        public static string SharesToString(double sh)
        {
            int sh2 = (int)(sh % 1000000);
            int a = sh2 % 100;
            int b = sh2 % 10;
            if (!(a > 10 && a < 15))
            {
                if (b == 1) return "голос";
                else if (b == 2 || b == 3 || b == 4) return "голоси";
                else return "голосів";
            }
            else return "голосів";
        }

        /// <summary>
        /// Same rule for ballots.
        /// </summary>
        public static string BallotsToString(int ballots) 
        {
            int a = ballots % 100;
            int b = ballots % 10;
            if (!(a > 10 && a < 15))
            {
                if (b == 1) return "бюлетень";
                else if (b == 2 || b == 3 || b == 4) return "бюлетені";
                else return "бюлетенів";
            }
            else return "бюлетенів";
        }

        /// <summary>
        /// Adds one trailing dot unless the text is empty or already ends with a dot.
        /// </summary>
        public static string AddDot(string s)
        {
            return s == "" || s.EndsWith(".") ? s : s + ".";
        }

        /// <summary>
        /// Removes exactly one trailing dot, so "a.." becomes "a.". Empty text is returned as is.
        /// </summary>
        public static string RemoveDot(string s)
        {
            return s == "" || ! s.EndsWith(".") ? s : s.Remove(s.Length-1);
        }

        /// <summary>
        /// A shareholder has joint owners when more than one t_shareholder row shares its account
        /// number, r_id and s_id. Each of the three values is read with its own query and quoted
        /// with doubled apostrophes, and the count comes back as text and is converted.
        /// </summary>
        public static bool HasJointOwners(int sh_id)
        {
            string account = SelectFieldValue("t_shareholder", "sh_account_number", "where sh_id = " + sh_id);
            string r = SelectFieldValue("t_shareholder", "r_id", "where sh_id = " + sh_id);
            string s = SelectFieldValue("t_shareholder", "s_id", "where sh_id = " + sh_id);

            int count = cMisc.ToInt32Safe(SelectFieldValue("t_shareholder", "count(*)", "where sh_account_number = '" + account.Replace("'", "''") + "' and r_id = '" + r.Replace("'", "''") + "' and s_id = '" + s.Replace("'", "''") + "'"));

            return count > 1;   
        }

        /// <summary>
        /// Joint owners are listed as every name with the same account, r_id and s_id, this
        /// shareholder included, joined by ", " in query order. A sole owner's name comes from
        /// v_shareholder.
        /// </summary>
        public static string GetShName(int sh_id)
        {
            string name = "";
            if (HasJointOwners(sh_id)) {
                string account = SelectFieldValue("t_shareholder", "sh_account_number", "where sh_id = " + sh_id);
                string r = SelectFieldValue("t_shareholder", "r_id", "where sh_id = " + sh_id);
                string s = SelectFieldValue("t_shareholder", "s_id", "where sh_id = " + sh_id);
                List<List<cSQL.myFieldValue>> myCoTable = new List<List<cSQL.myFieldValue>>();
                myCoTable = cSQL.SelectToList("select sh_name from t_shareholder where sh_account_number = '" + account.Replace("'", "''") + "' and r_id='" + r.Replace("'", "''") + "' and s_id='" + s.Replace("'", "''") + "'");
                for (int p = 0; p < myCoTable.Count; p++)
                {
                    if (name != "")
                    {
                        name += ", ";
                    }
                    name += cSQL.GetFieldValue(myCoTable[p], "sh_name");
                }
            } 
            else 
            {
                name = SelectFieldValue("v_shareholder", "sh_name", "where sh_id = " + sh_id);
            }
            return name;
        }

        /// <summary>
        /// Deletes the file and ignores any exception, so a failed delete produces no error for the
        /// caller.
        /// </summary>
        public static void SaveFileDelete(string fn)
        {
            try
            {
                System.IO.File.Delete(fn);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Appends ", country" unless country is empty or the address already contains it anywhere
        /// as a substring, so an address that already ends in the country is left unchanged.
        /// </summary>
        public static string ModifyAddress(string addr, string country)
        {
            return (country == "" || addr.Contains(country)) ? addr : addr + ", " + country;
        }   

        /// <summary>
        /// Replaces line breaks with the RTF paragraph control word. The space after it ends the
        /// control word, so the following text is not read as part of it. No other character is
        /// changed.
        /// </summary>
        public static string PrepareForRtfOut(string s)
        {
            s = s.Replace(Environment.NewLine, "\\par ");
            return s;
        }

        /// <summary>
        /// A ballot counts as voted when any decision result rows are linked to its sub-agenda
        /// items through the four joined tables, or when it appears in t_illegal_bulletin. An id of
        /// 0 is treated as no ballot.
        /// </summary>
        public static bool BallotVoted(int b_id)
        {
            if (b_id == 0) {
                return false;
            }

            int c;

            c = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_bulletin_subagenda bs, t_agenda_decision_sr_results adsr, t_agenda_decision_results adr, t_agenda_decision ad", 
                "count(*)", "where ad.sa_id = bs.sa_id and ad.ad_id = adr.ad_id and adsr.adr_id = adr.adr_id and bs.b_id = " + b_id));
            if (c > 0) {
                return true;
            }

            c = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_illegal_bulletin", "count(*)", "where b_id = " + b_id));
            if (c > 0) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// After the user confirms, deletes the t_agenda_decision_results rows for every decision
        /// of sub-agenda item sa_id, with one cSQL.mModify DELETE call per ad_id. Returns false
        /// only when the user declines, and true otherwise, even when there were no decisions.
        /// </summary>
        public static bool ClearSaResults(int sa_id)
        {
            if (MessageBox.Show("Ви впевнені, що бажаєте видалити підсумки голосування за цим питанням?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }
        	List<cSQL.myFieldValue> l1 = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> l2 = new List<cSQL.myFieldValue>();
            List<List<cSQL.myFieldValue>> listAd = cSQL.SelectToList("select ad_id from t_agenda_decision where sa_id = " + sa_id);
            if (listAd.Count > 0)
            {
                for (int a = 0; a < listAd.Count; a++)
                {
                    // l2 is cleared and refilled on each pass so it carries only the current
                    // ad_id; l1 stays empty for every call.
                    l2.Clear();
                    cSQL.AddToList(l2, "ad_id", cSQL.GetFieldValue(listAd[a], "ad_id"));
                    cSQL.mModify("DELETE", "t_agenda_decision_results", l1, l2);
                }
            }
            return true;
        }

        /// <summary>
        /// Formats a number with group separators and at most prec decimals, dropping trailing
        /// zeros, with separators from the current culture. With prec 2 the format is "#,#0.##", so
        /// 1234.5 shows as 1,234.5 in an English culture. The 5 and 8 branches give the same
        /// strings the loop would.
        /// </summary>
        public static string PercentToString(double f, int prec)
        {
            string sFmt = "#,#0.";
            if (prec == 5) {
                sFmt = "#,#0.#####";
            } else if (prec == 8) {
                sFmt = "#,#0.########";
            } else {
                for (int i = 0; i < prec; i++) {
                    sFmt += "#";
                }
            }
            return f.ToString(sFmt, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Reads the quorum precision for the current issuer (fMain.Ea_id). An empty or negative
        /// value falls back to defprec, and a non-numeric value throws from ToInt32Safe.
        /// </summary>
        public static int GetQuorumPrecision(int defprec)
        {
            string q = cMisc.SelectFieldValue("v_emitent_attributes", "ea_quorum_prec", "where ea_id = " + fMain.Ea_id);
            if (q != "" && cMisc.ToInt32Safe(q) >= 0) {
                return cMisc.ToInt32Safe(q);
            }
            return defprec;
        }

        /// <summary>
        /// Same rule as GetQuorumPrecision, reading ea_count_prec instead.
        /// </summary>
        public static int GetCountPrecision(int defprec)
        {
            string q = cMisc.SelectFieldValue("v_emitent_attributes", "ea_count_prec", "where ea_id = " + fMain.Ea_id);
            if (q != "" && cMisc.ToInt32Safe(q) >= 0) {
                return cMisc.ToInt32Safe(q);
            }
            return defprec;
        }

        /// <summary>
        /// Process-wide static that starts empty.
        /// </summary>
        public static string connectionString = "";
        /// <summary>
        /// Both folders are the same path under the TEMP environment variable and end in a
        /// backslash, so file names can be appended directly. If the variable is missing it yields
        /// null, which concatenation treats as empty.
        /// </summary>
        public static string filePath = Environment.GetEnvironmentVariable("Temp") + "\\PrireVia\\";
        public static string zzaDocumentsFolder = Environment.GetEnvironmentVariable("Temp") + "\\PrireVia\\";
    }
}
