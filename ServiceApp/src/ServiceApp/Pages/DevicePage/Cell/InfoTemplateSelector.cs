/*
 * Chooses a list cell template by item type: DeviceProperty gets InfoViewCell, and anything else,
 * null included, gets DescaleHistoryViewCell.
 */
using Xamarin.Forms;
using ServiceApp.Model;

namespace ServiceApp.Pages.DevicePage.Cell {
  public class InfoTemplateSelector : DataTemplateSelector {
    public DataTemplate  InfoViewCell { get; set; }
    public DataTemplate  DescaleHistoryViewCell { get; set; }
    public DataTemplate  LastDescaleCell { get; set; }


    protected override DataTemplate OnSelectTemplate (object item, BindableObject container) 
    {
      // An unset template property is returned as null.
      if (item is DeviceProperty)
        return InfoViewCell;

      else
      {
        return DescaleHistoryViewCell;
      }
    }

  }

}
