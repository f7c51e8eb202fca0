using System;

// The managed event sinks (msclr delegate_map proxies) of the native views that hand managed
// events to their native handlers, in the form of the ones beside GSearchView and
// GDatabaseHomepageView: the proxy holds the native target until the native side detaches it.

internal partial struct GDragBox
{
	public class delegate_proxy_type
	{
		unsafe private GDragBox* m_p_native_target;
		unsafe public delegate_proxy_type(GDragBox* pNativeTarget)
		{
			this.m_p_native_target = pNativeTarget;
		}
		unsafe public void detach()
		{
			this.m_p_native_target = null;
		}
		unsafe public void OnSettingsChanged(Object arg0, System.EventArgs arg1)
		{
			GDragBox* p_native_target = this.m_p_native_target;
			if (p_native_target == null)
			{
				throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
			}
			Module1.OnSettingsChanged(p_native_target, arg0, arg1);
		}
	}
}

internal partial struct GDragLine
{
	public class delegate_proxy_type
	{
		unsafe private GDragLine* m_p_native_target;
		unsafe public delegate_proxy_type(GDragLine* pNativeTarget)
		{
			this.m_p_native_target = pNativeTarget;
		}
		unsafe public void detach()
		{
			this.m_p_native_target = null;
		}
		unsafe public void HandleDragLineEvent(Object arg0, System.EventArgs arg1)
		{
			GDragLine* p_native_target = this.m_p_native_target;
			if (p_native_target == null)
			{
				throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
			}
			Module1.HandleDragLineEvent(p_native_target, arg0, arg1);
		}
	}
}

internal partial struct GLifeCycleWpfView
{
	public class delegate_proxy_type
	{
		unsafe private GLifeCycleWpfView* m_p_native_target;
		unsafe public delegate_proxy_type(GLifeCycleWpfView* pNativeTarget)
		{
			this.m_p_native_target = pNativeTarget;
		}
		unsafe public void detach()
		{
			this.m_p_native_target = null;
		}
		unsafe public void OnCopyProductClicked(Object arg0, System.Windows.RoutedEventArgs arg1)
		{
			GLifeCycleWpfView* p_native_target = this.m_p_native_target;
			if (p_native_target == null)
			{
				throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
			}
			Module1.OnCopyProductClicked(p_native_target, arg0, arg1);
		}
	}
}

internal partial struct GSelectionReportView
{
	public class delegate_proxy_type
	{
		unsafe private GSelectionReportView* m_p_native_target;
		unsafe public delegate_proxy_type(GSelectionReportView* pNativeTarget)
		{
			this.m_p_native_target = pNativeTarget;
		}
		unsafe public void detach()
		{
			this.m_p_native_target = null;
		}
		unsafe public void HandleReportFormRecordCount(Object arg0, System.EventArgs arg1)
		{
			GSelectionReportView* p_native_target = this.m_p_native_target;
			if (p_native_target == null)
			{
				throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
			}
			Module1.HandleReportFormRecordCount(p_native_target, arg0, arg1);
		}
	}
}

// These four hand their events (the dialogs' browser pages', the index finder's objective, the
// header's click) to their handlers beside the home page's in Module1.Managed.cs.

internal partial struct GConstraintFinderDialog
{
	public class delegate_proxy_type
	{
		unsafe private GConstraintFinderDialog* m_p_native_target;
		unsafe public delegate_proxy_type(GConstraintFinderDialog* pNativeTarget)
		{
			this.m_p_native_target = pNativeTarget;
		}
		unsafe public void detach()
		{
			this.m_p_native_target = null;
		}
		unsafe public void OnOpenHelp(Object arg0, Melrezo.CES.Services.OpenHelpEventArgs arg1)
		{
			GConstraintFinderDialog* p_native_target = this.m_p_native_target;
			if (p_native_target == null)
			{
				throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
			}
			Module1.GConstraintFinderDialog_OnOpenHelp(p_native_target, arg0, arg1);
		}
	}
}

internal partial struct GDatabaseDialog
{
	public class delegate_proxy_type
	{
		unsafe private GDatabaseDialog* m_p_native_target;
		unsafe public delegate_proxy_type(GDatabaseDialog* pNativeTarget)
		{
			this.m_p_native_target = pNativeTarget;
		}
		unsafe public void detach()
		{
			this.m_p_native_target = null;
		}
		unsafe public void OnDatabaseClicked(Object arg0, Melrezo.CES.Services.DatabaseEventArgs arg1)
		{
			GDatabaseDialog* p_native_target = this.m_p_native_target;
			if (p_native_target == null)
			{
				throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
			}
			Module1.GDatabaseDialog_OnDatabaseClicked(p_native_target, arg0, arg1);
		}
		unsafe public void OnBrowseClicked(Object arg0, System.EventArgs arg1)
		{
			GDatabaseDialog* p_native_target = this.m_p_native_target;
			if (p_native_target == null)
			{
				throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
			}
			Module1.GDatabaseDialog_OnBrowseClicked(p_native_target, arg0, arg1);
		}
		unsafe public void OnGettingStartedClicked(Object arg0, System.EventArgs arg1)
		{
			GDatabaseDialog* p_native_target = this.m_p_native_target;
			if (p_native_target == null)
			{
				throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
			}
			Module1.GDatabaseDialog_OnGettingStartedClicked(p_native_target, arg0, arg1);
		}
	}
}

internal partial struct GIndexFinder
{
	public class delegate_proxy_type
	{
		unsafe private GIndexFinder* m_p_native_target;
		unsafe public delegate_proxy_type(GIndexFinder* pNativeTarget)
		{
			this.m_p_native_target = pNativeTarget;
		}
		unsafe public void detach()
		{
			this.m_p_native_target = null;
		}
		unsafe public void OnObjectiveChanged(Object arg0, System.EventArgs arg1)
		{
			GIndexFinder* p_native_target = this.m_p_native_target;
			if (p_native_target == null)
			{
				throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
			}
			Module1.GIndexFinder_OnObjectiveChanged(p_native_target, arg0, arg1);
		}
	}
}

internal partial struct GSelectionProjectHeaderBar
{
	public class delegate_proxy_type
	{
		unsafe private GSelectionProjectHeaderBar* m_p_native_target;
		unsafe public delegate_proxy_type(GSelectionProjectHeaderBar* pNativeTarget)
		{
			this.m_p_native_target = pNativeTarget;
		}
		unsafe public void detach()
		{
			this.m_p_native_target = null;
		}
		unsafe public void OnHeaderClicked(Object arg0, System.Windows.Input.MouseButtonEventArgs arg1)
		{
			GSelectionProjectHeaderBar* p_native_target = this.m_p_native_target;
			if (p_native_target == null)
			{
				throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
			}
			Module1.GSelectionProjectHeaderBar_OnHeaderClicked(p_native_target, arg0, arg1);
		}
	}
}
