/*
 * Handles the main form's clipboard search submenu and translators submenu, and disposes the
 * form's designer components. Clicking an RGB entry copies its string tag into the search box,
 * while the image entry marks each swatch whose picture color appears in the tagged color set. The
 * translators submenu is rebuilt every time it opens, its tagged items get a blue background once
 * it is shown, and clicking an item starts a process from that item's tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32; 

namespace colorclassic
{
  public partial class Form1: Form
  {
    #region Clipboard search menu events

    void clipboardSearchMenu_DropDownItemClicked(Object sender, ToolStripItemClickedEventArgs e)
    {
      try
      {
        // Both RGB entries carry their text in Tag; blank text leaves the search box text
        // unchanged but still sets the search box Tag.
        if (e.ClickedItem == rgbDecMenu || e.ClickedItem == rgbHexMenu)
        {
          if (e.ClickedItem.Tag is string)
          {
            string s = e.ClickedItem.Tag.ToString();
            if (!string.IsNullOrWhiteSpace(s)) searchTextBox.Text = s;
            searchTextBox.Tag = "cica"; 
          }
        } 
        else if (e.ClickedItem == imageMenu)
        {
          if (e.ClickedItem.Tag is HashSet<Color>)
          {
            HashSet<Color> colors = (HashSet<Color>) e.ClickedItem.Tag;
            // Only the first itemNumber swatches are compared, and any swatch whose color is not
            // in the set loses its earlier marker image.
            for (int k = 0; k < itemNumber; k++)
            {
              if (colors.Contains(pictureList[k].BackColor)) radioList[k].BackgroundImage = menuBackImage(radioList[k], Color.Red);
              else radioList[k].BackgroundImage = null;
            }
          }
        }
      }
      catch (Exception exc) { ExceptionTextOut(exc); }
    }

    void translatorsMenu_DropDownOpening(Object sender, EventArgs e) {
      // The submenu is filled anew each time the user opens it.
      FormAbout.buildTranslatorsMenu(translatorsMenu);
    }

    void translatorsMenu_DropDownOpened(Object sender, EventArgs e)
    {
      try { foreach (ToolStripMenuItem x in translatorsMenu.DropDownItems) { if (x.Tag != null) x.BackgroundImage = LangClass.ctxMenuBackImage(x, Color.Blue); } }
      catch{}
    }

    void translatorsMenu_DropDownItemClicked(Object sender, ToolStripItemClickedEventArgs e)
    { 
      try { if (e.ClickedItem.Tag != null) System.Diagnostics.Process.Start(e.ClickedItem.Tag.ToString()); }
      catch (Exception exc){	ExceptionTextOut(exc); }
    }
    #endregion

    #region Designer editable variables

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Designer components are released only when disposing is true, and before the base form
      // does its own cleanup.
      if (disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
    }

    #endregion
  }
}
