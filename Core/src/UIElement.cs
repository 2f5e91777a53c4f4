/*
 * Reports a UI object's Unity lifecycle to the Commander base: each callback stores the view name
 * (plus, on Awake, the element and main asset name) under that event's key and then notifies with
 * the GameObject. Awake derives the view name from the object's name.
 */
using UnityEngine;
using LuaInterface;

public class UIElement : Core.Base.Commander
{
    [SerializeField]
	public int ID;

    public string mainAssetName;

	private GameObject go;

	public string viewName = string.Empty;
	
	void Awake()
	{
		go = transform.gameObject;
		viewName = go.name;

		// Removes Unity's "(Clone)" suffix so an instantiated copy reports the same name as its
		// prefab.
		viewName = viewName.Replace(ParamNames.Clone, string.Empty);

		UIMainUI element = GetComponent<UIMainUI>();

		// A UIMainUI object becomes its own main asset; any other object with a main asset set is
		// prefixed, so "Bag(Clone)" under "MainPanel" becomes "MainPanel_Bag".
		if (element != null)
		{
			mainAssetName = viewName;
		}
		else if(!string.IsNullOrEmpty(mainAssetName))
		{
			viewName = mainAssetName + "_" + viewName;
		}

		SetData(ParamNames.UI_Awake, ParamNames.element, this);
		SetData(ParamNames.UI_Awake, ParamNames.mainAssetName, mainAssetName);
		SetData(ParamNames.UI_Awake, ParamNames.viewName, viewName);
		
		Notify(ParamNames.UI_Awake, go);
	}

	void Start()
	{
		SetData(ParamNames.UI_Start, ParamNames.viewName, viewName);
		
		Notify(ParamNames.UI_Start, go);
	}

	void OnEnable()
	{
		SetData(ParamNames.UI_Enable, ParamNames.viewName, viewName);
		
		Notify(ParamNames.UI_Enable, go);
	}

	void OnDisable()
	{
		SetData(ParamNames.UI_Disable, ParamNames.viewName, viewName);
		
		Notify(ParamNames.UI_Disable, go);
	}

	void OnDestroy()
	{
		SetData(ParamNames.UI_Destroy, ParamNames.viewName, viewName);
		
		Notify(ParamNames.UI_Destroy, go);
	}

	/// <summary>
	/// Event and data key strings shared by the SetData and Notify calls above.
	/// </summary>
	class ParamNames
	{
		public const string UI_Awake = "UI_Awake";
		
		public const string UI_Start = "UI_Start";

		public const string UI_Enable = "UI_Enable";

		public const string UI_Disable = "UI_Disable";

		public const string UI_Destroy = "UI_Destroy";

		public const string viewName = "viewName";

		public const string Clone = "(Clone)";

		public const string mainAssetName = "mainAssetName";

		public const string element = "element";
	}
}
