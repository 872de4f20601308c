/*
 * Runs web work one task at a time. Callers queue delegates in a list whose index 0 is the current
 * task, and each call to Ggf_startOrAutofinish_task either starts that task once or, once its
 * deadline has passed, runs its timeout function. A task ends when a Report method removes index
 * 0, and the next pass then starts the entry that moved up. The callback variants first check, by
 * method name, that the caller's task is still at index 0, so a late callback from a task that has
 * already been closed changes nothing. A watchdog also drops index 0 once no task has started for
 * 11½ minutes.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class WebTrafficSheduler
{
	/// <summary>
	/// Scratch slot shared by every scheduling method: it holds the position the newest task went
	/// to and only means something within one scheduling call.
	/// </summary>
	int index_ofNewTask;
	/// <summary>
	/// Scratch flag shared by the scheduling methods: each call resets it to true, and the
	/// duplicate scan clears it on any match.
	/// </summary>
	bool addTheReportedTask;
	TimeSpan standardTimespan_afterWhich_firedTask_isAutoClosed = new TimeSpan(0, 0, 6);       //if a task doesnt call its callback in this time, it will be hadnled as timout-error, so closed and start next task
	 TimeSpan timeSpan_toWaitAfterWhichTasksAreForceCanceled_toPreventCodeErrorDeadlocks = new TimeSpan(0, 11, 30);     //if some code doesnt call its callback ever, maybe because some internet or somehing error, then hard force quit.  // 11min 30 sec
	CallReducer checkForForceCancelLongRunningTasks_callReducer = new CallReducer(1291);      //okay we dont want to check too often, but more often than 1xSec is okay. pri1291
	/// <summary>
	/// Set only when a task starts, after that task's function returns; finishing or removing a
	/// task leaves it unchanged. The watchdog measures against it.
	/// </summary>
	DateTime dateTime_whenTaskWasStartedTheLastTime;
	GameObject scriptHolder;
	/// <summary>
	/// Used here only for the UI-screen check and for the player-creation abort in
	/// ForceQuitAndDelete_allSheduledTasks.
	/// </summary>
	Main_Script_LandeVel main_script;
	/// <summary>
	/// The queue: index 0 is the task being run and later entries wait in order. Tasks leave only
	/// through RemoveAt in the Report, RemoveATask, watchdog and force-quit paths.
	/// </summary>
	List<WebTrafficTask> seriallyExecutedTasks_zeroIsCurrentTask = new List<WebTrafficTask>();


	//-----------<<init>>-----------

	public WebTrafficSheduler()
	{
		// GameObject.Find returns null when no object has this name, and GetComponent would then
		// throw, so that scene object must exist when this is constructed. Unity also requires
		// this call on the main thread.
		scriptHolder =GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
		// Gives the watchdog a defined baseline; the first task that starts overwrites it.
		dateTime_whenTaskWasStartedTheLastTime=DateTime.Now;
	}



	//---Shedule tasks---

	public void Shedule_newTaskAtEndOfTaskList_dontUseThisInCallbacks(WebTrafficTask.FunctionDelegateWithoutArguments functionThatExecutesTheTask, bool addTaskAlsoWhenSameTaskIsAlreadySheduled)
	{
		// Fills in the defaults: the plain finish report as the timeout function, so a timed-out
		// task is simply removed, plus the 6 s standard span.
		Shedule_newTaskAtEndOfTaskList_dontUseThisInCallbacks(functionThatExecutesTheTask, Report_thatCurrentTaskIsFinished_dontUseThisInCallbacks_andElsewherePreferCallbackVariant, addTaskAlsoWhenSameTaskIsAlreadySheduled, standardTimespan_afterWhich_firedTask_isAutoClosed);
	}
	public void Shedule_newTaskAtEndOfTaskList_dontUseThisInCallbacks(WebTrafficTask.FunctionDelegateWithoutArguments functionThatExecutesTheTask, bool addTaskAlsoWhenSameTaskIsAlreadySheduled, TimeSpan setCustomTimespan_afterWhich_firedTask_isAutoClosed)
	{
		// Default timeout function with the caller's span.
		Shedule_newTaskAtEndOfTaskList_dontUseThisInCallbacks(functionThatExecutesTheTask, Report_thatCurrentTaskIsFinished_dontUseThisInCallbacks_andElsewherePreferCallbackVariant, addTaskAlsoWhenSameTaskIsAlreadySheduled, setCustomTimespan_afterWhich_firedTask_isAutoClosed);
	}

	public void Shedule_newTaskAtEndOfTaskList_dontUseThisInCallbacks(WebTrafficTask.FunctionDelegateWithoutArguments functionThatExecutesTheTask, WebTrafficTask.FunctionDelegateWithoutArguments set_customFunctionToExecuteAtTimeout_containingManullyReportingTheFinishedTask, bool addTaskAlsoWhenSameTaskIsAlreadySheduled)
	{
		// Caller's timeout function with the standard 6 s span.
		Shedule_newTaskAtEndOfTaskList_dontUseThisInCallbacks(functionThatExecutesTheTask, set_customFunctionToExecuteAtTimeout_containingManullyReportingTheFinishedTask, addTaskAlsoWhenSameTaskIsAlreadySheduled, standardTimespan_afterWhich_firedTask_isAutoClosed);
	}

	public void Shedule_newTaskAtEndOfTaskList_dontUseThisInCallbacks(WebTrafficTask.FunctionDelegateWithoutArguments functionThatExecutesTheTask, WebTrafficTask.FunctionDelegateWithoutArguments set_customFunctionToExecuteAtTimeout_containingManullyReportingTheFinishedTask, bool addTaskAlsoWhenSameTaskIsAlreadySheduled, TimeSpan setCustomTimespan_afterWhich_firedTask_isAutoClosed)
	{
		// Appends without looking at which task is current, so it works on an empty list too; the
		// new task waits behind every task already queued.
		addTheReportedTask = true;
		if (addTaskAlsoWhenSameTaskIsAlreadySheduled == false)
		{
			for (int index_inWebtaskListToLookAt=0; index_inWebtaskListToLookAt<seriallyExecutedTasks_zeroIsCurrentTask.Count; index_inWebtaskListToLookAt++)
			{
				// Duplicates are matched by Method.Name alone, so delegates to same-named methods
				// on different objects count as one task. The scan includes index 0, so a running
				// task is a duplicate of itself. It does not stop at the first match and logs once
				// for each match.
				if (seriallyExecutedTasks_zeroIsCurrentTask[index_inWebtaskListToLookAt].functionThatExecutesTheTask.Method.Name == functionThatExecutesTheTask.Method.Name)
				{
					addTheReportedTask = false;
					DebugGraphs.Display_textOnScreenAsList("webtask [["+functionThatExecutesTheTask.Method.Name + "]] was requested to be sheduled, but rejected, coz it was already in list.");
				}
			}
		}
		if(addTheReportedTask)
		{
			index_ofNewTask = seriallyExecutedTasks_zeroIsCurrentTask.Count;             //index is position in a list    //index und Länge sind dasselbe, außer sei hat -1 beim Ende wegen Index beginnt bei Null
			seriallyExecutedTasks_zeroIsCurrentTask.Add(new WebTrafficTask());
			// With isStarted false, the first pass that finds this task at index 0 starts it.
			// Example: with 3 tasks queued, Add puts it at index 3, and it starts after three
			// removals.
			seriallyExecutedTasks_zeroIsCurrentTask[index_ofNewTask].isStarted = false;
			seriallyExecutedTasks_zeroIsCurrentTask[index_ofNewTask].functionThatExecutesTheTask = functionThatExecutesTheTask;
			seriallyExecutedTasks_zeroIsCurrentTask[index_ofNewTask].functionToExecuteAtTimeout = set_customFunctionToExecuteAtTimeout_containingManullyReportingTheFinishedTask;
			// Only the span is stored; the absolute deadline is computed at start, so waiting time
			// in the queue never counts against it.
			seriallyExecutedTasks_zeroIsCurrentTask[index_ofNewTask].timeSpan_afterWhich_firedTask_isAutoClosed = setCustomTimespan_afterWhich_firedTask_isAutoClosed;
			DebugGraphs.Display_textOnScreenAsList("webTask sheduled at listEND: "+seriallyExecutedTasks_zeroIsCurrentTask[index_ofNewTask].functionThatExecutesTheTask.Method.Name + "  // indexOfNewlySheduledTask: " + index_ofNewTask);
		}
	}


	public void Shedule_newTaskAtEndOfTaskList_useThisInCallbacks(WebTrafficTask.FunctionDelegateWithoutArguments functionThatExecutesTheTask, bool addTaskAlsoWhenSameTaskIsAlreadySheduled, WebTrafficTask.FunctionDelegateWithoutArguments onlyShedule_ifCurrentlyActiveTask_isThisTask)
	{
		// Same defaults as the non-callback overloads; the last argument names the task whose
		// callback is doing the scheduling.
		Shedule_newTaskAtEndOfTaskList_useThisInCallbacks(functionThatExecutesTheTask, Report_thatCurrentTaskIsFinished_dontUseThisInCallbacks_andElsewherePreferCallbackVariant, addTaskAlsoWhenSameTaskIsAlreadySheduled, standardTimespan_afterWhich_firedTask_isAutoClosed, onlyShedule_ifCurrentlyActiveTask_isThisTask);
	}
	public void Shedule_newTaskAtEndOfTaskList_useThisInCallbacks(WebTrafficTask.FunctionDelegateWithoutArguments functionThatExecutesTheTask, bool addTaskAlsoWhenSameTaskIsAlreadySheduled, TimeSpan setCustomTimespan_afterWhich_firedTask_isAutoClosed,WebTrafficTask.FunctionDelegateWithoutArguments onlyShedule_ifCurrentlyActiveTask_isThisTask)
	{
		Shedule_newTaskAtEndOfTaskList_useThisInCallbacks(functionThatExecutesTheTask, Report_thatCurrentTaskIsFinished_dontUseThisInCallbacks_andElsewherePreferCallbackVariant, addTaskAlsoWhenSameTaskIsAlreadySheduled, setCustomTimespan_afterWhich_firedTask_isAutoClosed,onlyShedule_ifCurrentlyActiveTask_isThisTask);
	}

	public void Shedule_newTaskAtEndOfTaskList_useThisInCallbacks(WebTrafficTask.FunctionDelegateWithoutArguments functionThatExecutesTheTask, WebTrafficTask.FunctionDelegateWithoutArguments set_customFunctionToExecuteAtTimeout_containingManullyReportingTheFinishedTask, bool addTaskAlsoWhenSameTaskIsAlreadySheduled, WebTrafficTask.FunctionDelegateWithoutArguments onlyShedule_ifCurrentlyActiveTask_isThisTask)
	{
		Shedule_newTaskAtEndOfTaskList_useThisInCallbacks(functionThatExecutesTheTask, set_customFunctionToExecuteAtTimeout_containingManullyReportingTheFinishedTask, addTaskAlsoWhenSameTaskIsAlreadySheduled, standardTimespan_afterWhich_firedTask_isAutoClosed, onlyShedule_ifCurrentlyActiveTask_isThisTask);
	}

	public void Shedule_newTaskAtEndOfTaskList_useThisInCallbacks(WebTrafficTask.FunctionDelegateWithoutArguments functionThatExecutesTheTask, WebTrafficTask.FunctionDelegateWithoutArguments set_customFunctionToExecuteAtTimeout_containingManullyReportingTheFinishedTask, bool addTaskAlsoWhenSameTaskIsAlreadySheduled, TimeSpan setCustomTimespan_afterWhich_firedTask_isAutoClosed, WebTrafficTask.FunctionDelegateWithoutArguments onlyShedule_ifCurrentlyActiveTask_isThisTask)
	{
		// Goes on only while the named task is at index 0. On an empty list, or when another task
		// is current, nothing is scheduled, so a callback from a task that was already auto-closed
		// or removed has no effect.
		if (Check_ifCurrentlyRunningWebtaskIsThis(onlyShedule_ifCurrentlyActiveTask_isThisTask))
		{
			addTheReportedTask = true;
			if (addTaskAlsoWhenSameTaskIsAlreadySheduled == false)
			{
				for (int index_inWebtaskListToLookAt=0; index_inWebtaskListToLookAt<seriallyExecutedTasks_zeroIsCurrentTask.Count; index_inWebtaskListToLookAt++)
				{
					if (seriallyExecutedTasks_zeroIsCurrentTask[index_inWebtaskListToLookAt].functionThatExecutesTheTask.Method.Name == functionThatExecutesTheTask.Method.Name)
					{
						addTheReportedTask = false;
						DebugGraphs.Display_textOnScreenAsList("webtask [["+functionThatExecutesTheTask.Method.Name + "]] was requested to be sheduled, but rejected, coz it was already in list.");
					}
				}
			}
			if(addTheReportedTask)
			{
				index_ofNewTask = seriallyExecutedTasks_zeroIsCurrentTask.Count;             //index is position in a list    //index und Länge sind dasselbe, außer sei hat -1 beim Ende wegen Index beginnt bei Null
				seriallyExecutedTasks_zeroIsCurrentTask.Add(new WebTrafficTask());
				seriallyExecutedTasks_zeroIsCurrentTask[index_ofNewTask].isStarted = false;
				seriallyExecutedTasks_zeroIsCurrentTask[index_ofNewTask].functionThatExecutesTheTask = functionThatExecutesTheTask;
				seriallyExecutedTasks_zeroIsCurrentTask[index_ofNewTask].functionToExecuteAtTimeout = set_customFunctionToExecuteAtTimeout_containingManullyReportingTheFinishedTask;
				seriallyExecutedTasks_zeroIsCurrentTask[index_ofNewTask].timeSpan_afterWhich_firedTask_isAutoClosed = setCustomTimespan_afterWhich_firedTask_isAutoClosed;
				DebugGraphs.Display_textOnScreenAsList("webTask sheduled at listEND: "+seriallyExecutedTasks_zeroIsCurrentTask[index_ofNewTask].functionThatExecutesTheTask.Method.Name + "  // indexOfNewlySheduledTask: " + index_ofNewTask);
			}
		}
		else 
		{
			// Rejection path: the task that issued the callback is no longer current.
			DebugGraphs.Display_textOnScreenAsList("webtask [["+functionThatExecutesTheTask.Method.Name + "]]was sheduledAsToEndOfTaskList via a callback, but rejected, coz callback-auslösender task [["+onlyShedule_ifCurrentlyActiveTask_isThisTask.Method.Name+"]] wasnt current task anymore.", Color.red);
		}
	}


	//---Immediate Tasks---

	public void Shedule_immediateTaskAtBeginningOfList_rightAfterCurrentlyRunningTask_dontUseThisInCallbacks(WebTrafficTask.FunctionDelegateWithoutArguments functionThatExecutesTheTask, bool addTaskAlsoWhenSameTaskIsAlreadySheduled)
	{
		Shedule_immediateTaskAtBeginningOfList_rightAfterCurrentlyRunningTask_dontUseThisInCallbacks(functionThatExecutesTheTask, Report_thatCurrentTaskIsFinished_dontUseThisInCallbacks_andElsewherePreferCallbackVariant, addTaskAlsoWhenSameTaskIsAlreadySheduled, standardTimespan_afterWhich_firedTask_isAutoClosed);
	}
	public void Shedule_immediateTaskAtBeginningOfList_rightAfterCurrentlyRunningTask_dontUseThisInCallbacks(WebTrafficTask.FunctionDelegateWithoutArguments functionThatExecutesTheTask, bool addTaskAlsoWhenSameTaskIsAlreadySheduled, TimeSpan setCustomTimespan_afterWhich_firedTask_isAutoClosed)
	{
		Shedule_immediateTaskAtBeginningOfList_rightAfterCurrentlyRunningTask_dontUseThisInCallbacks(functionThatExecutesTheTask, Report_thatCurrentTaskIsFinished_dontUseThisInCallbacks_andElsewherePreferCallbackVariant, addTaskAlsoWhenSameTaskIsAlreadySheduled, setCustomTimespan_afterWhich_firedTask_isAutoClosed);
	}
	public void Shedule_immediateTaskAtBeginningOfList_rightAfterCurrentlyRunningTask_dontUseThisInCallbacks(WebTrafficTask.FunctionDelegateWithoutArguments functionThatExecutesTheTask, WebTrafficTask.FunctionDelegateWithoutArguments set_customFunctionToExecuteAtTimeout_containingManullyReportingTheFinishedTask, bool addTaskAlsoWhenSameTaskIsAlreadySheduled)
	{
		Shedule_immediateTaskAtBeginningOfList_rightAfterCurrentlyRunningTask_dontUseThisInCallbacks(functionThatExecutesTheTask, set_customFunctionToExecuteAtTimeout_containingManullyReportingTheFinishedTask, addTaskAlsoWhenSameTaskIsAlreadySheduled, standardTimespan_afterWhich_firedTask_isAutoClosed);
	}
	public void Shedule_immediateTaskAtBeginningOfList_rightAfterCurrentlyRunningTask_dontUseThisInCallbacks(WebTrafficTask.FunctionDelegateWithoutArguments functionThatExecutesTheTask, WebTrafficTask.FunctionDelegateWithoutArguments set_customFunctionToExecuteAtTimeout_containingManullyReportingTheFinishedTask, bool addTaskAlsoWhenSameTaskIsAlreadySheduled, TimeSpan setCustomTimespan_afterWhich_firedTask_isAutoClosed)
	{
		addTheReportedTask = true;
		if (addTaskAlsoWhenSameTaskIsAlreadySheduled == false)
		{
			for (int index_inWebtaskListToLookAt=0; index_inWebtaskListToLookAt<seriallyExecutedTasks_zeroIsCurrentTask.Count; index_inWebtaskListToLookAt++)
			{
				if (seriallyExecutedTasks_zeroIsCurrentTask[index_inWebtaskListToLookAt].functionThatExecutesTheTask.Method.Name == functionThatExecutesTheTask.Method.Name)
				{
					addTheReportedTask = false;
					DebugGraphs.Display_textOnScreenAsList("webtask [["+functionThatExecutesTheTask.Method.Name + "]] was requested to be sheduled, but rejected, coz it was already in list.");
				}
			}
		}
		if(addTheReportedTask)
		{
			// Worked values: Count 0 gives 0, so the task becomes current and starts on the next
			// pass; Count 4 gives 1, and the former index 1 shifts to 2.
			index_ofNewTask = Math.Min(1, seriallyExecutedTasks_zeroIsCurrentTask.Count);     //insert after current task, which is lstCount 0 (or at 0 if no task is running)
			// Repeated immediate insertions stack in reverse: scheduling A and then B leaves the
			// queue as current, B, A.
			seriallyExecutedTasks_zeroIsCurrentTask.Insert(index_ofNewTask, new WebTrafficTask());
			seriallyExecutedTasks_zeroIsCurrentTask[index_ofNewTask].isStarted = false;
			seriallyExecutedTasks_zeroIsCurrentTask[index_ofNewTask].functionThatExecutesTheTask = functionThatExecutesTheTask;
			seriallyExecutedTasks_zeroIsCurrentTask[index_ofNewTask].functionToExecuteAtTimeout = set_customFunctionToExecuteAtTimeout_containingManullyReportingTheFinishedTask;
			seriallyExecutedTasks_zeroIsCurrentTask[index_ofNewTask].timeSpan_afterWhich_firedTask_isAutoClosed = setCustomTimespan_afterWhich_firedTask_isAutoClosed;
			DebugGraphs.Display_textOnScreenAsList("webTask sheduled at listStart (after currentlyRunningTask): "+seriallyExecutedTasks_zeroIsCurrentTask[index_ofNewTask].functionThatExecutesTheTask.Method.Name + "  // new itemCount of list: " +  seriallyExecutedTasks_zeroIsCurrentTask.Count);
		}
	}


	public void Shedule_immediateTaskAtBeginningOfList_rightAfterCurrentlyRunningTask_useThisInCallbacks(WebTrafficTask.FunctionDelegateWithoutArguments functionThatExecutesTheTask, bool addTaskAlsoWhenSameTaskIsAlreadySheduled, WebTrafficTask.FunctionDelegateWithoutArguments onlyShedule_ifCurrentlyActiveTask_isThisTask)
	{
		Shedule_immediateTaskAtBeginningOfList_rightAfterCurrentlyRunningTask_useThisInCallbacks(functionThatExecutesTheTask, Report_thatCurrentTaskIsFinished_dontUseThisInCallbacks_andElsewherePreferCallbackVariant, addTaskAlsoWhenSameTaskIsAlreadySheduled, standardTimespan_afterWhich_firedTask_isAutoClosed, onlyShedule_ifCurrentlyActiveTask_isThisTask);
	}
	public void Shedule_immediateTaskAtBeginningOfList_rightAfterCurrentlyRunningTask_useThisInCallbacks(WebTrafficTask.FunctionDelegateWithoutArguments functionThatExecutesTheTask, bool addTaskAlsoWhenSameTaskIsAlreadySheduled, TimeSpan setCustomTimespan_afterWhich_firedTask_isAutoClosed,WebTrafficTask.FunctionDelegateWithoutArguments onlyShedule_ifCurrentlyActiveTask_isThisTask)
	{
		Shedule_immediateTaskAtBeginningOfList_rightAfterCurrentlyRunningTask_useThisInCallbacks(functionThatExecutesTheTask, Report_thatCurrentTaskIsFinished_dontUseThisInCallbacks_andElsewherePreferCallbackVariant, addTaskAlsoWhenSameTaskIsAlreadySheduled, setCustomTimespan_afterWhich_firedTask_isAutoClosed,onlyShedule_ifCurrentlyActiveTask_isThisTask);
	}

	public void Shedule_immediateTaskAtBeginningOfList_rightAfterCurrentlyRunningTask_useThisInCallbacks(WebTrafficTask.FunctionDelegateWithoutArguments functionThatExecutesTheTask, WebTrafficTask.FunctionDelegateWithoutArguments set_customFunctionToExecuteAtTimeout_containingManullyReportingTheFinishedTask, bool addTaskAlsoWhenSameTaskIsAlreadySheduled, WebTrafficTask.FunctionDelegateWithoutArguments onlyShedule_ifCurrentlyActiveTask_isThisTask)
	{
		Shedule_immediateTaskAtBeginningOfList_rightAfterCurrentlyRunningTask_useThisInCallbacks(functionThatExecutesTheTask, set_customFunctionToExecuteAtTimeout_containingManullyReportingTheFinishedTask, addTaskAlsoWhenSameTaskIsAlreadySheduled, standardTimespan_afterWhich_firedTask_isAutoClosed, onlyShedule_ifCurrentlyActiveTask_isThisTask);
	}

	public void Shedule_immediateTaskAtBeginningOfList_rightAfterCurrentlyRunningTask_useThisInCallbacks(WebTrafficTask.FunctionDelegateWithoutArguments functionThatExecutesTheTask, WebTrafficTask.FunctionDelegateWithoutArguments set_customFunctionToExecuteAtTimeout_containingManullyReportingTheFinishedTask, bool addTaskAlsoWhenSameTaskIsAlreadySheduled, TimeSpan setCustomTimespan_afterWhich_firedTask_isAutoClosed, WebTrafficTask.FunctionDelegateWithoutArguments onlyShedule_ifCurrentlyActiveTask_isThisTask)
	{
		// Same current-task guard as the callback append. It also ensures the list is not empty,
		// which is what makes the fixed index 1 below valid.
		if (Check_ifCurrentlyRunningWebtaskIsThis(onlyShedule_ifCurrentlyActiveTask_isThisTask))
		{
			addTheReportedTask = true;
			if (addTaskAlsoWhenSameTaskIsAlreadySheduled == false)
			{
				for (int index_inWebtaskListToLookAt=0; index_inWebtaskListToLookAt<seriallyExecutedTasks_zeroIsCurrentTask.Count; index_inWebtaskListToLookAt++)
				{
					if (seriallyExecutedTasks_zeroIsCurrentTask[index_inWebtaskListToLookAt].functionThatExecutesTheTask.Method.Name == functionThatExecutesTheTask.Method.Name)
					{
						addTheReportedTask = false;
						DebugGraphs.Display_textOnScreenAsList("webtask [["+functionThatExecutesTheTask.Method.Name + "]] was requested to be sheduled, but rejected, coz it was already in list.");
					}
				}
			}
			if(addTheReportedTask)
			{
				// Index 1 always exists as an insertion point here, because the guard has just
				// confirmed a task at index 0.
				index_ofNewTask = 1;                                      //insert after current task, which is lstCount 0
				seriallyExecutedTasks_zeroIsCurrentTask.Insert(index_ofNewTask, new WebTrafficTask());
				seriallyExecutedTasks_zeroIsCurrentTask[index_ofNewTask].isStarted = false;
				seriallyExecutedTasks_zeroIsCurrentTask[index_ofNewTask].functionThatExecutesTheTask = functionThatExecutesTheTask;
				seriallyExecutedTasks_zeroIsCurrentTask[index_ofNewTask].functionToExecuteAtTimeout = set_customFunctionToExecuteAtTimeout_containingManullyReportingTheFinishedTask;
				seriallyExecutedTasks_zeroIsCurrentTask[index_ofNewTask].timeSpan_afterWhich_firedTask_isAutoClosed = setCustomTimespan_afterWhich_firedTask_isAutoClosed;
				DebugGraphs.Display_textOnScreenAsList("webTask sheduled at listStart (after currentlyRunningTask): "+seriallyExecutedTasks_zeroIsCurrentTask[index_ofNewTask].functionThatExecutesTheTask.Method.Name + "  // new itemCount of list: " +  seriallyExecutedTasks_zeroIsCurrentTask.Count);
			}
		}
		else 
		{
			DebugGraphs.Display_textOnScreenAsList("webtask [["+functionThatExecutesTheTask.Method.Name + "]]was sheduledAsImmediateTask via a callback, but rejected, coz callback-auslösender task [["+onlyShedule_ifCurrentlyActiveTask_isThisTask.Method.Name+"]] wasnt current task anymore.", Color.red);
		}
	}



	/// <summary>
	/// Call this repeatedly. Each call does at most one of start or timeout for index 0, then the
	/// watchdog check. An empty list makes it a no-op.
	/// </summary>
	public void Ggf_startOrAutofinish_task()
	{
		if (seriallyExecutedTasks_zeroIsCurrentTask.Count > 0)         //nur wenn es was zu tun gibt      
		{
			// Only index 0 is ever started. Insertions reach index 0 only on an empty list, so
			// every task behind it is unstarted, and the one that moves up after a removal starts
			// on the next pass.
			if (seriallyExecutedTasks_zeroIsCurrentTask[0].isStarted == false)
			{
				DebugGraphs.Display_textOnScreenAsList("webTask started: "+seriallyExecutedTasks_zeroIsCurrentTask[0].functionThatExecutesTheTask.Method.Name + "  // tasks in stack: " + seriallyExecutedTasks_zeroIsCurrentTask.Count);
				seriallyExecutedTasks_zeroIsCurrentTask[0].isStarted = true;
				// The deadline is set before the function runs, so time spent inside it counts.
				// Example: with a 6 s span and a start at t, the first pass after t+6 s runs the
				// timeout function.
				seriallyExecutedTasks_zeroIsCurrentTask[0].dateTime_afterWhich_firedTask_isAutoClosed = System.DateTime.Now + seriallyExecutedTasks_zeroIsCurrentTask[0].timeSpan_afterWhich_firedTask_isAutoClosed;
				// Runs synchronously. If the function reports itself finished before returning,
				// the start time below is still recorded, and the next task starts on the
				// following pass.
				seriallyExecutedTasks_zeroIsCurrentTask[0].functionThatExecutesTheTask();                    
				dateTime_whenTaskWasStartedTheLastTime = System.DateTime.Now;
			}
			else if (System.DateTime.Now >seriallyExecutedTasks_zeroIsCurrentTask[0].dateTime_afterWhich_firedTask_isAutoClosed)
			{
				// Runs on every pass while this task stays at index 0 past its deadline. Removing
				// the task is left to that function, which the default finish report does at once.
				DebugGraphs.Display_textOnScreenAsList("webTask autofinshedDueToTimeout: "+seriallyExecutedTasks_zeroIsCurrentTask[0].functionThatExecutesTheTask.Method.Name + "  // tasks in stack: " + seriallyExecutedTasks_zeroIsCurrentTask.Count, MyColors.orange);
				seriallyExecutedTasks_zeroIsCurrentTask[0].functionToExecuteAtTimeout();
			}


			// Call() runs on every pass, and the age test only counts on passes where
			// Get_currentCallWillBeExecuted() is true.
			checkForForceCancelLongRunningTasks_callReducer.Call();
			// A task started earlier in this same pass has just refreshed the start time, so it
			// cannot be dropped here. The dropped task gets no timeout call, and the task that
			// moves up starts on the next pass, which resets the clock.
			if (checkForForceCancelLongRunningTasks_callReducer.Get_currentCallWillBeExecuted() && System.DateTime.Now > dateTime_whenTaskWasStartedTheLastTime + timeSpan_toWaitAfterWhichTasksAreForceCanceled_toPreventCodeErrorDeadlocks)
			{
				seriallyExecutedTasks_zeroIsCurrentTask.RemoveAt(0);
				DebugGraphs.Display_textOnScreenAsList("UUUUUHHH: webTask autoForceQuit after 15 min.", Color.red);
			}

		}
	}


	public void Report_thatCurrentTaskIsFinished_dontUseThisInCallbacks_andElsewherePreferCallbackVariant()
	{
		// Removes index 0 without checking which task it is. The list must not be empty, since the
		// indexing here throws ArgumentOutOfRangeException otherwise. Called late, it ends
		// whatever task is current now. It is also the default timeout function of every
		// scheduling overload.
		DebugGraphs.Display_textOnScreenAsList("webTask finished: "+ seriallyExecutedTasks_zeroIsCurrentTask[0].functionThatExecutesTheTask.Method.Name + "  // now tasks left: " + (seriallyExecutedTasks_zeroIsCurrentTask.Count-1));
		seriallyExecutedTasks_zeroIsCurrentTask.RemoveAt(0);
		if(seriallyExecutedTasks_zeroIsCurrentTask.Count == 0)
		{
			DebugGraphs.Display_textOnScreenAsList("webTaskMagazin now empty", MyColors.greenForest);
		}		
	}
	public void Report_thatCurrentTaskIsFinished_ifItIsThisTask_useThisInCallbacks(WebTrafficTask.FunctionDelegateWithoutArguments onlyFinishTheCurrentTask_ifItIsThisTask)
	{
		// Name check against index 0 first; on a mismatch or an empty list nothing is removed.
		if (Check_ifCurrentlyRunningWebtaskIsThis(onlyFinishTheCurrentTask_ifItIsThisTask))
		{
			Report_thatCurrentTaskIsFinished_dontUseThisInCallbacks_andElsewherePreferCallbackVariant();
		}				
		else
		{
			DebugGraphs.Display_textOnScreenAsList("webTask [[" + onlyFinishTheCurrentTask_ifItIsThisTask.Method.Name+"]] was reported to be finished, but wasn't the currently running task. So no taskFinishing happened.  // tasks now in stack: " + seriallyExecutedTasks_zeroIsCurrentTask.Count, Color.red);
		}
	}
	public void RemoveATask(int indexOfTask_noNegativeAllowed, WebTrafficTask.FunctionDelegateWithoutArguments onlyRemoveTheTask_ifItIsThisTask)
	{
		// Can remove any position, not only the current task. Removing index 0 drops the running
		// task without its timeout function, and the next pass starts the new index 0.
		if (Check_ifThisWebtaskIsAtGivenPosInList(onlyRemoveTheTask_ifItIsThisTask, indexOfTask_noNegativeAllowed))
		{
			DebugGraphs.Display_textOnScreenAsList("webTask removed: "+ seriallyExecutedTasks_zeroIsCurrentTask[indexOfTask_noNegativeAllowed].functionThatExecutesTheTask.Method.Name + "  // which was at Index: " + indexOfTask_noNegativeAllowed + "  // now tasks left: " + (seriallyExecutedTasks_zeroIsCurrentTask.Count-1));
			seriallyExecutedTasks_zeroIsCurrentTask.RemoveAt(indexOfTask_noNegativeAllowed);
			if(seriallyExecutedTasks_zeroIsCurrentTask.Count == 0)
			{
				DebugGraphs.Display_textOnScreenAsList("webTaskMagazin now empty", MyColors.greenForest);
			}	
		}
	}


	public bool Check_if_gameIsIn_allowedUIScreen_forProcessingWebTasks()
	{
		bool isAllowedUIScreen = true;
		// Returns false on screens 1, 7, 10, 15 and 17, and on screen 4 while its open/close
		// animation runs; every other screen gives true. Ggf_startOrAutofinish_task does not call
		// this check itself.
		if (main_script.ui_screens.activeUIScreenIndex==1 || main_script.ui_screens.activeUIScreenIndex==7  || main_script.ui_screens.activeUIScreenIndex==10 || main_script.ui_screens.activeUIScreenIndex==15  || main_script.ui_screens.activeUIScreenIndex==17)
		{
			return false;
		}
		// isAllowedUIScreen is still true at this point, so this compares the animation flag with
		// true.
		if (main_script.ui_screens.activeUIScreenIndex==4 & main_script.ui_screens.Get_active_uiScreen().openOrCloseUIScreenAnimation_isRunning == isAllowedUIScreen)  //but asset importing would delay a running model-download too much.
		{
			return false;
		}
		return true;
	}



	/// <summary>
	/// Queued as a task, it never reports itself finished, so it holds index 0 until its timeout
	/// function removes it. With the default timeout function and a 2 s span, the tasks behind it
	/// wait about 2 s plus the gap to the next pass.
	/// </summary>
	public static void DoNothing_asWaitingPause()
	{
	}



	bool Check_ifCurrentlyRunningWebtaskIsThis(WebTrafficTask.FunctionDelegateWithoutArguments function_toCheckIfItEqualsTheCurrentlyRunningWebtask)
	{
		if (seriallyExecutedTasks_zeroIsCurrentTask.Count > 0)         //nur wenn es was zu tun gibt      
		{
			// Matches by Method.Name only, like the duplicate scan, and logs in red whenever it
			// returns false.
			if (seriallyExecutedTasks_zeroIsCurrentTask[0].functionThatExecutesTheTask.Method.Name == function_toCheckIfItEqualsTheCurrentlyRunningWebtask.Method.Name) 
			{
				return true;
			}
			else
			{
				DebugGraphs.Display_textOnScreenAsList("request, if [[" + function_toCheckIfItEqualsTheCurrentlyRunningWebtask.Method.Name+"]] is currentlyRunningWebtask returned FALSE, coz [["+ seriallyExecutedTasks_zeroIsCurrentTask[0].functionThatExecutesTheTask.Method.Name+ "]] is it.", Color.red);
				return false;
			}
		}
		else
		{
			DebugGraphs.Display_textOnScreenAsList("request, if [[" + function_toCheckIfItEqualsTheCurrentlyRunningWebtask.Method.Name+"]] is currentlyRunningWebtask returned FALSE, coz listIsEmpty", Color.red);
			return false;
		}
	}


	bool Check_ifThisWebtaskIsAtGivenPosInList(WebTrafficTask.FunctionDelegateWithoutArguments function_toCheckIfItEqualsThTaskAtTheIndexPos, int index_inWebtaskListToLookAt)
	{
		// Only the upper bound is tested, so the index must be non-negative before it reaches the
		// list indexer below.
		if (index_inWebtaskListToLookAt < seriallyExecutedTasks_zeroIsCurrentTask.Count)   
		{
			if (seriallyExecutedTasks_zeroIsCurrentTask[index_inWebtaskListToLookAt].functionThatExecutesTheTask.Method.Name == function_toCheckIfItEqualsThTaskAtTheIndexPos.Method.Name) 
			{
				return true;
			}
			else
			{
				DebugGraphs.Display_textOnScreenAsList("check, if [[" + function_toCheckIfItEqualsThTaskAtTheIndexPos.Method.Name+"]] is at listPos " + index_inWebtaskListToLookAt + " returned FALSE, coz [["+ seriallyExecutedTasks_zeroIsCurrentTask[index_inWebtaskListToLookAt].functionThatExecutesTheTask.Method.Name+ "]] was there", Color.red);
				return false;
			}
		}
		else
		{
			DebugGraphs.Display_textOnScreenAsList("check, if [["+ function_toCheckIfItEqualsThTaskAtTheIndexPos.Method.Name+"]] is at listPos " + index_inWebtaskListToLookAt + " returned FALSE, coz list is only " + seriallyExecutedTasks_zeroIsCurrentTask.Count + "elements long.", Color.red);
			return false;
		}
	}


	/// <summary>
	/// Same Method.Name scan the scheduling methods use, including the running task at index 0, but
	/// here nothing is scheduled, only reported.
	/// </summary>
	public bool Check_ifThisTaskIsAlreadySheduledInTheList(WebTrafficTask.FunctionDelegateWithoutArguments function_toCheckIfItIsSheduled)
	{
		bool isAlreadySheduled = false;
		for (int index_inWebtaskListToLookAt=0; index_inWebtaskListToLookAt<seriallyExecutedTasks_zeroIsCurrentTask.Count; index_inWebtaskListToLookAt++)
		{
			if (seriallyExecutedTasks_zeroIsCurrentTask[index_inWebtaskListToLookAt].functionThatExecutesTheTask.Method.Name == function_toCheckIfItIsSheduled.Method.Name)
			{
				isAlreadySheduled = true;
				DebugGraphs.Display_textOnScreenAsList("webtask [["+function_toCheckIfItIsSheduled.Method.Name + "]] was already in list.");
			}
		}
		return isAlreadySheduled;
	}
		

	public void ForceQuitAndDelete_allSheduledTasks()
	{
		DebugGraphs.Log("now following: forceQuit andDelete all sheduled Tasks:");
		int webtasks_before = seriallyExecutedTasks_zeroIsCurrentTask.Count;
		// An ongoing player creation is told its download was aborted before the queue is emptied.
		if (main_script.playerCreaterDeleter.playerCreationProcess_isCurrentlyRunning)
		{
			main_script.playerCreaterDeleter.Report_abortedDownload_meaningDeferCurrentCandidateAndTryNext();
		}
		// Removes exactly the count taken before, front first. No timeout or finish function of
		// the dropped tasks runs, and later callbacks through the callback variants find the list
		// empty and do nothing.
		for (int i=0;i<webtasks_before;i++)
		{
			seriallyExecutedTasks_zeroIsCurrentTask.RemoveAt(0);
		}

		if(seriallyExecutedTasks_zeroIsCurrentTask.Count == 0)
		{
			DebugGraphs.Display_textOnScreenAsList("webTaskMagazin now empty", MyColors.greenForest);
		}
		else
		{
			DebugGraphs.Display_textOnScreenAsList("forceQuit sheduledTasks not working correctly: "+seriallyExecutedTasks_zeroIsCurrentTask.Count,Color.red);
		}
	}
		
}
