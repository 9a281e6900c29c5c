/*
 * Runs command assets one at a time from a queue, through a single scene-wide instance. Each frame
 * it either dequeues and starts the next command or updates the current one. Once the current
 * command reports finished, it is cleaned up and the next one starts in the same frame. Commands
 * that finish right after Start are chained immediately, so a run of instant commands all execute
 * within one frame. Stop halts and cleans up the current command and discards everything queued.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class CommandDataDrivenExecuter : MonoSingleton<CommandDataDrivenExecuter>
{
    
    private Queue<CommandSO> _commandBuffer;
    private List<CommandSO> _commandHistory;

    private CommandSO _currentCommand;
    private int _currentcommandIndex=0;

    private void Awake()
    {
        _commandBuffer = new Queue<CommandSO>();
        _commandHistory = new List<CommandSO>();
    }

    private void OnEnable()
    {
        SceneManager.sceneLoaded += SceneManager_SceneLoaded;
    }
    private void OnDisable()
    {
        SceneManager.sceneLoaded -= SceneManager_SceneLoaded;
    }

    void SceneManager_SceneLoaded(Scene arg0, LoadSceneMode arg1)
    {
    }

    /// <summary>
    /// A queued command waits until every command ahead of it has finished.
    /// </summary>
    public void AddCommand(CommandSO command)
    {
        _commandBuffer.Enqueue(command);
    }

    public void Update()
    {
        if (_currentCommand == null)
        {
            DequeuNextCommand();
        }
        else
        {
            _currentCommand.Update();
        
            if (_currentCommand.IsFinished())
            { 
                // CleanUp runs before the reference is dropped, so each finished command is
                // cleaned up exactly once on this path.
                _currentCommand.CleanUp();
                _currentCommand = null;
                DequeuNextCommand();
            }
        }
        
    }

    /// <summary>
    /// Dequeue the next command from the Command Queue, start it and add it to the command history queue. 
    /// </summary>
    private void DequeuNextCommand()
    {
        if (_commandBuffer.Count > 0)
        {
            _currentCommand = _commandBuffer.Dequeue();
            _currentCommand.Start();
            _commandHistory.Add(_currentCommand);
            _currentcommandIndex++;
            
            // keep going until you find a command that is not finished ON THE SAME FRAME 
            if (_currentCommand == null || _currentCommand.IsFinished())
            {
                Update();
            }
        }
       
    }

    public void Stop()
    {
        if (_currentCommand != null)
        {
            try
            {
                _currentCommand.Stop();
                _currentCommand.CleanUp();
            }
            catch (Exception e)
            {
                // An exception from Stop or CleanUp is only logged; the current command is still
                // dropped and the queue still cleared.
                Debug.Log($"[{nameof(CommandDataDrivenExecuter)}] Something went wrong when cleaning up a command but it's probably fine: {e}");
            }
            
            _currentCommand = null;
        }
        
       
        // The history is left untouched, so stopped runs stay recorded.
        _commandBuffer.Clear();
    }
}
