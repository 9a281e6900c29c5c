/*
 * Runs plain commands one at a time from a static queue shared by all instances. A command starts
 * on the frame it is dequeued, is updated on later frames, and is dropped once it reports
 * finished. The next command starts on the frame after that, so even an instantly finished command
 * occupies two frames.
 */
using System.Collections.Generic;
using UnityEngine;

public class CommandExecuter : MonoBehaviour
{
    private static Queue<Command> _commandBuffer;
    private static List<Command> _commandHistory;

    private Command _currentCommand;
    private int _currentcommandIndex=0;

    private void Awake()
    {
        // Awake replaces the static queue and history, so commands queued before a new instance
        // wakes are discarded. AddCommand needs some instance to have woken first.
        _commandBuffer = new Queue<Command>();
        _commandHistory = new List<Command>();
    }

    public static void AddCommand(Command command)
    {
        _commandBuffer.Enqueue(command);
    }
    
    private void Update()
    {
        if (_currentCommand == null)
        {
            if (_commandBuffer.Count > 0)
            {
                _currentCommand = _commandBuffer.Dequeue();
                _currentCommand.Start();
                _commandHistory.Add(_currentCommand);
                _currentcommandIndex++;
            }
        }
        else 
        {
            _currentCommand.Update();

            if (_currentCommand.IsFinished())
            {
                _currentCommand = null;
            }
        }
    }
}
