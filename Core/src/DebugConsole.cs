/*
 * Builds a command line from characters typed each frame and, on Enter, runs it through a static
 * name-to-command map, logging any non-null result or an unknown-command error.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Typed commands: the text typed since the last Enter is split at spaces and handed to the command
/// registered under its first word, so args[0] is the command name.
/// </summary>
public class DebugConsole : MonoBehaviour
{
    public delegate object DebugCommand(params string[] args);

    private static Dictionary<string, DebugCommand> m_commands = new Dictionary<string, DebugCommand>();
    private string m_input = string.Empty;

    public static void RegisterCommand(string name, DebugCommand command)
    {
        // Registering a name again replaces the earlier command rather than throwing.
        m_commands[name] = command;
    }

    public static void Log(object message)
    {
        Debug.Log(message);
    }

    public static void LogError(object message)
    {
        Debug.LogError(message);
    }

    void Update()
    {
        foreach (char c in Input.inputString)
        {
            if (c == '\b')
            {
                // Backspace on an empty line does nothing.
                if (m_input.Length > 0)
                    m_input = m_input.Substring(0, m_input.Length - 1);
            }
            else if (c == '\n' || c == '\r')
            {
                // Carriage return and newline both execute, so a CR LF pair runs the line then an
                // empty one, which Execute ignores.
                Execute(m_input);
                m_input = string.Empty;
            }
            else
            {
                m_input += c;
            }
        }
    }

    private static void Execute(string line)
    {
        // Repeated spaces yield no empty arguments: "give  5" splits to give and 5.
        string[] args = line.Trim().Split(new char[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
        if (args.Length == 0)
            return;
        DebugCommand command;
        if (!m_commands.TryGetValue(args[0], out command))
        {
            LogError("unknown command: " + args[0]);
            return;
        }
        object ret = command(args);
        if (ret != null)
            Log(ret);
    }
}
