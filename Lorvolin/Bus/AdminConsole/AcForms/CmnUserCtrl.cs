/*
 * Applies a standard font and combo box drop-down height to a user control and every control
 * nested inside it when the control loads. The Load handler calls the virtual
 * ApplyStandardFormProperty. That method walks the control tree twice: once to give every control
 * the shared font face and size, and once to set the drop-down height on controls whose type name
 * is ComboBox or ComboBoxExt.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
  public class CmnUserCtrl : UserControl
  {
    public CmnUserCtrl()
    {
      // Subscribing here means the settings are applied at first load, so controls added after
      // that keep their own font and drop-down height.
      this.Load += new EventHandler(CmnUserCtrl_Load);
    }

    private void CmnUserCtrl_Load(object sender, EventArgs e)
    {
      this.ApplyStandardFormProperty();
    }


    #region Method

    /// <summary>
    /// Derived controls can override this to change or extend the defaults, which are the shared
    /// font settings and a 500-pixel drop-down height.
    /// </summary>
    protected virtual void ApplyStandardFormProperty()
    {
      this.UpdateFontAll(this, SharedInstance.StdFontFaceName, SharedInstance.StdFontSize);
      this.SetComboboxProperties(this, 500);
    }

    /// <summary>
    /// Nothing changes when the face name is null or empty, the size is zero or negative, or the
    /// control is null; otherwise each control receives its own new Font instance.
    /// </summary>
    public void UpdateFontAll(Control anyItem, string fontFaceName, float fontSize)
    {
      if (string.IsNullOrEmpty(fontFaceName))
      {
        return;
      }
      if (0 >= fontSize)
      {
        return;
      }
      if (null == anyItem)
      {
        return;
      }

      // update child item
      {
        int child2Num;

        int child1Num = anyItem.Controls.Count;
        // A child is descended into only when it has children of its own; a childless child gets
        // its font from the assignment after the inner loop alone.
        for (int child1 = 0; child1 < child1Num; child1++)
        {
          child2Num = anyItem.Controls[child1].Controls.Count;
          for (int child2 = 0; child2 < child2Num; child2++)
          {
            this.UpdateFontAll(anyItem.Controls[child1], fontFaceName, fontSize);
          }

          anyItem.Controls[child1].Font = new Font(fontFaceName, fontSize);
        }
      }

      // update myself
      anyItem.Font = new Font(fontFaceName, fontSize);
    }

    public void SetComboboxProperties(Control anyItem, int dropDownHeight)
    {
      if (null == anyItem)
      {
        return;
      }

      int child1Num;
      int child2Num;
      int child1;
      int child2;
      Type typ;

      child1Num = anyItem.Controls.Count;
      for (child1 = 0; child1 < child1Num; child1++)
      {
        child2Num = anyItem.Controls[child1].Controls.Count;
        for (child2 = 0; child2 < child2Num; child2++)
        {
          this.SetComboboxProperties(anyItem.Controls[child1], dropDownHeight);
        }

        typ = anyItem.Controls[child1].GetType();
        // Matching is by exact type name, not by inheritance, so a class derived from ComboBox
        // under any other name keeps its drop-down height.
        if ("ComboBox" == typ.Name || "ComboBoxExt" == typ.Name)
        {
          ((ComboBox)anyItem.Controls[child1]).DropDownHeight = dropDownHeight;
        }
      }

      typ = anyItem.GetType();
      if ("ComboBox" == typ.Name || "ComboBoxExt" == typ.Name)
      {
        ((ComboBox)anyItem).DropDownHeight = dropDownHeight;
      }
    }

    #endregion
  }
}
