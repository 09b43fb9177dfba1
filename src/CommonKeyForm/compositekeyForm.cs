/*
 * Lets the user pick a combination of eight bit-valued buttons (tags 128 down to 1) and writes the
 * result back into the caller's selectKeyCode as "names★code". The constructor reads the caller's
 * current code and highlights the matching buttons. Selection state is held only in each button's
 * BaseColor, and currtCode keeps the running sum of the highlighted tags. Clicks toggle a color
 * and adjust that sum, and btn_ok_Click turns the highlighted buttons and the sum back into text.
 * In search mode the constructor may also write the result and close the form itself.
 */
using DSkin.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace HID_SIMPLE.CommonKeyForm
{
    public partial class compositekeyForm : DSkinForm
    {
        /// <summary>
        /// Caller's form; its isSearchKey and selectKeyCode are read here and overwritten as the
        /// result.
        /// </summary>
        HID_SIMPLE.DeviceConfigForm.BaseKeyForm bkf = null;
        /// <summary>
        /// Sum of the tags of the highlighted buttons, kept in step with every toggle so it can be
        /// written out as the numeric code.
        /// </summary>
        int currtCode = 0;
        /// <summary>
        /// Bit values in descending order; index i must match the button at index i of btnList.
        /// </summary>
        int[] zhj_list = new int[] { 128, 64, 32, 16, 8, 4, 2, 1 };
        List<DSkin.Controls.DSkinButton> btnList = new List<DSkin.Controls.DSkinButton>();
        /// <summary>
        /// btnList is filled in the same descending order as zhj_list so the two arrays can be
        /// walked together by index.
        /// </summary>
        public compositekeyForm(HID_SIMPLE.DeviceConfigForm.BaseKeyForm bkf)
        {
            InitializeComponent();
            btnList.Add(dSkinButton128);
            btnList.Add(dSkinButton64);
            btnList.Add(dSkinButton32);
            btnList.Add(dSkinButton16);
            btnList.Add(dSkinButton8);
            btnList.Add(dSkinButton4);
            btnList.Add(dSkinButton2);
            btnList.Add(dSkinButton1);
            this.bkf = bkf;
            // 搜索快捷键组合键
            if (bkf.isSearchKey)
            {
                // The flag is cleared so the search decoding runs only once per request.
                bkf.isSearchKey = false;
                currtCode = Convert.ToInt32(bkf.selectKeyCode);
                // This checks whether the code equals a single button's tag; otherwise the loop
                // below decomposes it into several bits.
                if (!restore(bkf.selectKeyCode))
                {
                    int tempCode = currtCode;
                    bkf.selectKeyCode = "";
                    for (int i = 0; i < zhj_list.Length; i++)
                    {
                        var bit = zhj_list[i];
                        // The test is strict, so a code equal to a bit is left for restore.
                        // Example: code 6 skips 128 through 8; 6 > 4 highlights button 4 and
                        // leaves 2; restore("2") matches, giving text "T4 T2★6".
                        if (tempCode > bit)
                        {
                            btnList[i].BaseColor = Color.FromArgb(132, 193, 255);//132 193 255
                            bkf.selectKeyCode += btnList[i].Text + " ";
                            tempCode -= bit;
                            // Passing false keeps the buttons already highlighted by this loop.
                            if (restore(tempCode.ToString(), false))
                            {
                                foreach (var item in this.Controls)
                                {
                                    if (item.ToString().IndexOf("Button") > 0 && ((DSkin.Controls.DSkinButton)item).Name != "btn_ok" && ((DSkin.Controls.DSkinButton)item).Name != "btn_delete")
                                    {
                                        if (((DSkin.Controls.DSkinButton)item).Tag.ToString() == tempCode.ToString())
                                        {
                                            // Appends the last button's text plus the separator
                                            // and full code, then accepts and closes the form.
                                            bkf.selectKeyCode += ((DSkin.Controls.DSkinButton)item).Text + "★" + currtCode.ToString();
                                            this.DialogResult = DialogResult.OK;
                                            this.Close();
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
                else
                {
                    foreach (var item in this.Controls)
                    {
                        if (item.ToString().IndexOf("Button") > 0 && ((DSkin.Controls.DSkinButton)item).Name != "btn_ok" && ((DSkin.Controls.DSkinButton)item).Name != "btn_delete")
                        {
                            // A single-button match: the result becomes that button's text and
                            // tag.
                            if (((DSkin.Controls.DSkinButton)item).Tag.ToString() == bkf.selectKeyCode.ToUpper())
                            {
                                bkf.selectKeyCode = ((DSkin.Controls.DSkinButton)item).Text + "★" + ((DSkin.Controls.DSkinButton)item).Tag.ToString();
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                        }
                    }
                }
            }
            else
            {
                // Nothing to restore for an empty selection or the empty marker written by
                // btn_ok_Click.
                if (bkf.selectKeyCode == "" || bkf.selectKeyCode== Properties.Resources.str_empty+ "★0") return;
                // parts[1] is the numeric code after the ★ separator.
                string[] parts = bkf.selectKeyCode.Split('★');
                currtCode = Convert.ToInt32(parts[1]);
                if (!restore(parts[1]))
                {
                    int tempCode = currtCode;
                    for (int i = 0; i < zhj_list.Length; i++)
                    {
                        var bit = zhj_list[i];
                        if (tempCode > bit)
                        {
                            btnList[i].BaseColor = Color.FromArgb(132, 193, 255);//132 193 255
                            tempCode -= bit;
                            if (restore(tempCode.ToString(), false))
                            {
                                break;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Highlights every button whose tag equals keycode and returns whether any matched. With
        /// isClear true, all other buttons are reset to white. btn_ok and btn_delete are excluded.
        /// </summary>
        private bool restore(string keycode, bool isClear = true)
        {
            bool found = false;
            foreach (var item in this.Controls)
            {
                if (item.ToString().IndexOf("Button") > 0 && ((DSkin.Controls.DSkinButton)item).Name != "btn_ok" && ((DSkin.Controls.DSkinButton)item).Name != "btn_delete")
                {
                    if (((DSkin.Controls.DSkinButton)item).Tag.ToString() == keycode.ToUpper())
                    {
                        found = true;
                        ((DSkin.Controls.DSkinButton)item).BaseColor = Color.FromArgb(132, 193, 255);//132 193 255
                    }
                    else
                    {
                        if (isClear)
                            ((DSkin.Controls.DSkinButton)item).BaseColor = Color.White;
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// Shared click handler for all eight bit buttons; the highlight color is the selected
        /// state.
        /// </summary>
        private void dSkinButton1_Click(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinButton dbtn = (DSkin.Controls.DSkinButton)sender;
            if (dbtn.BaseColor.Equals(Color.FromArgb(132, 193, 255)))
            {
                dbtn.BaseColor = Color.White;
                // The tag is the bit value, so the sum stays consistent with the highlighted set.
                currtCode -= Convert.ToInt32(dbtn.Tag);
            }
            else
            {
                dbtn.BaseColor = Color.FromArgb(132, 193, 255);
                currtCode += Convert.ToInt32(dbtn.Tag);
            }

        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            string names = "";
            foreach (var item in this.Controls)
            {
                // Names follow the order of this.Controls, not the bit value.
                if (item.ToString().IndexOf("Button") > 0 && ((DSkin.Controls.DSkinButton)item).Name != "btn_ok" && ((DSkin.Controls.DSkinButton)item).Name != "btn_delete")
                {
                    if (((DSkin.Controls.DSkinButton)item).BaseColor.Equals(Color.FromArgb(132, 193, 255)))
                    {
                        names += ((DSkin.Controls.DSkinButton)item).Text + " ";
                    }

                }
            }
            // No highlighted button yields the empty marker with code 0, which the constructor
            // recognises on the next open.
            if (names == "")
            {
                bkf.selectKeyCode = Properties.Resources.str_empty+ "★0";
            }
            else
            {
                names = names.TrimEnd();
                bkf.selectKeyCode = names + "★" + currtCode.ToString();
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
