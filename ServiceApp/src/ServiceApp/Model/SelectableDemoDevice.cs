/*
 * A selectable list entry whose localized name, SAP string and missing node ID array are set once
 * in the constructor. Afterwards only IsSelected can change, and it notifies bindings on every
 * set. The array is stored by reference, so later changes the caller makes to it show through
 * here.
 */
using CommonHelper;
using ServiceApp.Helper.Loca;

namespace ServiceApp.Model
{
    public class SelectableDemoDevice : ObservableObject
    {
        private LocalizableString _name;
        private bool _isSelected;

        public SelectableDemoDevice (LocalizableString name, string sap, int[] missingNodeIds, bool isSelected)
        {
            _name = name;
            SAP = sap;
            MissingNodeIds = missingNodeIds;
            _isSelected = isSelected;
        }

        public LocalizableString Name
        {
            get
            {
                return _name;
            }
        }

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
                RaisePropertyChanged("IsSelected");
            }
        }

        public string SAP { get; private set; }
        public int[] MissingNodeIds { get; private set; }
    }
}
