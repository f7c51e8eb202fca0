/*
 * Runs a page-by-page wizard over a model of type T. Subclasses supply the pages through
 * CreatePages, which Pages calls once and then caches, and they set CurrentPage to start. The Next
 * and Previous commands step through Pages by the index of the current page. Moving past the last
 * page, or cancelling, raises RequestClose, and cancelling first resets Model to default(T).
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Melrezo.Framework;
using Melrezo.HybridSynthesizer;
using Melrezo.PresentationFramework;

namespace Melrezo.SynthesizerUI.Wizard
{
    public abstract class WizardViewModel<T> : ViewModel
    {
        private WizardPageViewModel<T> currentPage;
        protected ReadOnlyCollection<WizardPageViewModel<T>> pages;

        protected abstract List<WizardPageViewModel<HybridModel>> CreatePages();

        private RelayCommand _cancelCommand;
        private RelayCommand _moveNextCommand;
        private RelayCommand _movePreviousCommand;
        private T model;

        protected WizardViewModel(T model)
        {
            Model = model;
        }

        public ICommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        void Cancel()
        {
            // Model is reset before RequestClose fires, so close handlers see default(T) after a
            // cancel, while after finishing Model keeps its value.
            Model = default(T);
            OnRequestClose();
        }
        
        public ICommand MovePreviousCommand
        {
            get { return _movePreviousCommand ?? (_movePreviousCommand = new RelayCommand(()=>MoveToPreviousPage(), ()=> CanMoveToPreviousPage)); }
        }

        bool CanMoveToPreviousPage
        {
            get
            {
                // True only when a current page exists and is not the first. CurrentPageIndex is
                // -1 when there is no current page and 0 on the first page.
                return 0 < CurrentPageIndex;
            }
        }

        void MoveToPreviousPage()
        {
            if ( CanMoveToPreviousPage )
            {
                CurrentPage = Pages[CurrentPageIndex - 1];
            }
        }

        public ICommand MoveNextCommand
        {
            get { return _moveNextCommand ?? (_moveNextCommand = new RelayCommand(MoveToNextPage, CanMoveToNextPage)); }
        }
        
        public bool PreviousVisible
        {
            get { return CurrentPage != null && CurrentPage.PreviousVisible(); }
        }

        public bool NextVisible
        {
            get { return CurrentPage != null && CurrentPage.NextVisible(); }
        }
        
        private bool CanMoveToNextPage()
        {
            // Next is blocked when there is no current page or while the current page is invalid.
            // The same test guards MoveToNextPage, because that method is public and can be called
            // without the command.
            return CurrentPage != null && CurrentPage.IsValid;
        }

        public void MoveToNextPage()
        {
            if ( CanMoveToNextPage() )
            {
                // With 4 pages, indexes 0 to 2 advance one page, while at index 3 the wizard
                // finishes by raising RequestClose instead.
                if (CurrentPageIndex < Pages.Count - 1)
                {
                    CurrentPage = Pages[CurrentPageIndex + 1];
                }
                else
                {
                    OnRequestClose();
                }
            }
        }

        public T Model
        {
            get { return model; }
            set
            {
                model = value;
                RaisePropertyChanged("Model");
            }
        }

        public WizardPageViewModel<T> CurrentPage
        {
            get { return currentPage; }
            protected set
            {
                // Assigning the same page again is ignored, so IsCurrentPage is not toggled and no
                // notifications are raised.
                if (value == currentPage) 
                    return;
                
                if (currentPage != null)
                    currentPage.IsCurrentPage = false;

                currentPage = value;
                
                if (currentPage != null)
                    currentPage.IsCurrentPage = true;

                // The properties that are computed from CurrentPage are announced here so that
                // bindings refresh.
                RaisePropertyChanged("CurrentPage");
                RaisePropertyChanged("IsOnLastPage");
                RaisePropertyChanged("IsOnPenultimatePage");

                RaisePropertyChanged("NextVisible");
                RaisePropertyChanged("PreviousVisible");

            }
        }
        
        private int CurrentPageIndex
        {
            get
            {
                // A value of -1 means no page is current. IndexOf also gives -1 for a page that is
                // not in Pages.
                if ( CurrentPage == null )
                {
                    return -1; 
                }

                return Pages.IndexOf(CurrentPage);
            }
        }

        public bool IsOnLastPage
        {
            get { return CurrentPageIndex == Pages.Count - 1; }
        }

        public bool IsOnPenultimatePage
        {
            // With 3 pages, this is true at index 1.
            get { return CurrentPageIndex == Pages.Count - 2; }
        }

        public ReadOnlyCollection<WizardPageViewModel<T>> Pages
        {
            get
            {
                // The pages are created on first access and cached, and later calls reuse the same
                // collection.
                if ( pages == null )
                {
                    pages = new ReadOnlyCollection<WizardPageViewModel<T>>(CreatePages() as IList<WizardPageViewModel<T>>);
                }
                return pages;
            }
        }

        public event EventHandler RequestClose;

        private void OnRequestClose()
        {
            // Copying the handler to a local keeps the call valid if the last subscriber detaches
            // between the null check and the invocation.
            EventHandler handler = RequestClose;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
