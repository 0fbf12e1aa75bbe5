/*
 * Keeps named layout strings in one FormLayoutStore held in the root work item's State under the
 * key "LayoutCollection", and serves them through explicitly implemented ILayOutManagerService
 * members. Each member reads the store from State, changes the same object, then writes it back
 * under the key. The current layout name lives in two places: the store's CurrentName and this
 * service's own field. Add and the CurrentLayoutId setter keep both in step, and GetAllLayouts
 * copies the store's value into the field. Names are not unique keys, so lookups, updates and
 * deletes act by plain string match.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Client.Infrastructure.Interface.ValneVikServiceDef;

namespace TeldaFen.Client.LayoutManagerService.Services
{
    /// <summary>
    /// Registered as the ILayOutManagerService implementation and added on demand. Its members are
    /// explicit, so callers must go through the interface.
    /// </summary>
    [Service(typeof(TeldaFen.Client.Infrastructure.Interface.ValneVikServiceDef.ILayOutManagerService), AddOnDemand = true)]
    public class LayoutManagerService : ILayOutManagerService
    {
        private WorkItem _rootWorkItem;
        /// <summary>
        /// Last current layout name seen by this instance. It stays null until Add, Update, the
        /// setter or GetAllLayouts assigns it.
        /// </summary>
        private string _currenLayoutId;
        /// <summary>
        /// State key shared by every member, so all of them see the same store.
        /// </summary>
        private string _stateName = "LayoutCollection";

        public LayoutManagerService([ServiceDependency] WorkItem RootWorkItem)
        {
            _rootWorkItem = RootWorkItem;
        }

        void ILayOutManagerService.Add(string Name, string Layout)
        {
            // The first Add creates the store, and later calls append to it.
            if (_rootWorkItem.State[_stateName] == null)
            {
                FormLayoutStore CurrentState = new FormLayoutStore();
                CurrentState.LayoutList.Add(new FormLayoutData(Name, Layout));
                CurrentState.CurrentName = Name;
                _currenLayoutId = Name;
                _rootWorkItem.State[_stateName] = CurrentState;
            }
            else
            {
                FormLayoutStore CurrentState = (FormLayoutStore)_rootWorkItem.State[_stateName];
                CurrentState.CurrentName = Name;
                _currenLayoutId = Name;
                // Appends without checking for an existing name, so Add("A","x") then Add("A","y")
                // leaves two "A" entries.
                CurrentState.LayoutList.Add(new FormLayoutData(Name, Layout));
                _rootWorkItem.State[_stateName] = CurrentState;
            }
        }

        void ILayOutManagerService.Delete(string Name)
        {
            if (_rootWorkItem.State[_stateName] != null)
            {
                FormLayoutStore CurrentState = (FormLayoutStore)_rootWorkItem.State[_stateName];
                // Walks backwards so removing an entry does not shift the ones still to be
                // checked. Every entry with the name is removed, and an unknown name changes
                // nothing.
                for (int i =CurrentState.LayoutList.Count-1;i>=0;i--)
                {
                    if (CurrentState.LayoutList[i].Name == Name)
                    {
                        CurrentState.LayoutList.Remove(CurrentState.LayoutList[i]);
                        
                    }
                }

                _rootWorkItem.State[_stateName] = CurrentState;   
            }
        }

        void ILayOutManagerService.Update(string Name, string Update)
        {
            if (_rootWorkItem.State[_stateName] != null)
            {
                FormLayoutStore CurrentState = (FormLayoutStore)_rootWorkItem.State[_stateName];
                // Every entry with the name gets the new layout string.
                for (int i = CurrentState.LayoutList.Count-1 ; i>=0 ; i--)
                {
                    if (CurrentState.LayoutList[i].Name == Name)
                    {
                        CurrentState.LayoutList[i].LayOut = Update;
                   
                    }
                }
                // The field is set even when no entry matched, but only when a store exists. The
                // store's CurrentName is left unchanged here.
                _currenLayoutId = Name;
                _rootWorkItem.State[_stateName] = CurrentState;   
            }
        }

        string ILayOutManagerService.CurrentLayoutId
        {
            get { return _currenLayoutId; }
            set 
            { 
                // The field is set even before any store exists, and the store, if present, takes
                // the same name.
                _currenLayoutId = value;
                if (_rootWorkItem.State[_stateName] != null)
                {
                    FormLayoutStore CurrentState = (FormLayoutStore)_rootWorkItem.State[_stateName];
                    CurrentState.CurrentName = value;
                    _rootWorkItem.State[_stateName] = CurrentState;
                }
            }
        }

        IEnumerable<IFormLayoutData> ILayOutManagerService.GetAllLayouts()
        {
            // Returns a new list, so callers adding or removing items do not alter the store. The
            // items are still the stored objects, whose LayOut can be set.
            List<IFormLayoutData> myList = new List<IFormLayoutData>();
            if (_rootWorkItem.State[_stateName] != null)
            {
                FormLayoutStore CurrentState = (FormLayoutStore)_rootWorkItem.State[_stateName];
                myList.AddRange(CurrentState.LayoutList);
                // Reading all layouts also copies the store's current name into the field.
                _currenLayoutId = CurrentState.CurrentName;
            }
            return myList;
        }

        string ILayOutManagerService.GetLayOutById(string Id)
        {
            if (_rootWorkItem.State[_stateName] != null)
            {
                FormLayoutStore CurrentState = (FormLayoutStore)_rootWorkItem.State[_stateName];
                foreach(IFormLayoutData data in CurrentState.LayoutList)
                {
                    // First match wins: with two "A" entries holding "x" then "y", this returns
                    // "x".
                    if (data.Name == Id)
                    {
                        return data.LayOut;
                    }
                }
            }
            // Returns an empty string, not null, for an unknown name or a missing store.
            return string.Empty;
        }
    }

    [Serializable]
    internal class FormLayoutData : IFormLayoutData
    {
        private string _name;
        private string _layout;

        public FormLayoutData(string Name, string Layout)
        {
            _name = Name;
            _layout = Layout;
        }

        /// <summary>
        /// Name has no setter, so only the layout string can change after construction, through
        /// Update.
        /// </summary>
        string IFormLayoutData.Name
        {
            get { return _name; }
        }

        string IFormLayoutData.LayOut
        {
            get { return _layout; }
            set { _layout = value; }
        }
    }

    [Serializable]
    internal class FormLayoutStore
    {
        /// <summary>
        /// Typed as the interface, though the service only ever adds FormLayoutData instances.
        /// </summary>
        private List<IFormLayoutData> _layoutList = new List<IFormLayoutData>();
        /// <summary>
        /// Starts empty rather than null until Add or the setter assigns a name.
        /// </summary>
        private string _currentName = string.Empty;
        public List<IFormLayoutData> LayoutList
        {
            get { return _layoutList; }
        }
        public string CurrentName
        {
            get { return _currentName; }
            set { _currentName = value; }
        }
    }
}
