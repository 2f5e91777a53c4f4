/*
 * Empty Commander subclass; UIElement checks for it to identify main UI objects.
 */
using UnityEngine;

public class UIMainUI : Core.Base.Commander
{}
