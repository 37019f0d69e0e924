/*
 * Offers four randomly drawn props and records the one the player picks. Start pulls four entries
 * from the shared pool GameVariables.actionPropsFinal, removing each one as it is drawn so no
 * entry is drawn twice, and writes them into the four labels. PropButtonClicked stores the chosen
 * prop in GameVariables.currentProp, where the scene screen substitutes it for "%p", and then
 * loads DestinationScene. SetSceneScript.CheckScenePropReset refills the pool whenever fewer than
 * four entries remain.
 */
using UnityEngine;
using UnityScript.Lang;
using System;

[System.Serializable]
public class PropScript : MonoBehaviour
{
	public object prop1 = null;

	public object prop2 = null;

	public object prop3 = null;

	public object prop4 = null;

	public string DestinationScene = null;

	public UnityEngine.UI.Text PropText1 = null;

	public UnityEngine.UI.Text PropText2 = null;

	public UnityEngine.UI.Text PropText3 = null;

	public UnityEngine.UI.Text PropText4 = null;

	public PropScript()
	{
	}

	public virtual void Start()
	{
		// The four draws must come before the labels are filled, because each label reads the
		// field that its draw sets.
		this.RandomlyAssignProp1();
		this.RandomlyAssignProp2();
		this.RandomlyAssignProp3();
		this.RandomlyAssignProp4();
		UnityEngine.UI.Text text = this.PropText1;
		object obj = this.prop1;
		// Props are stored as object, so any value that is not already a string is converted
		// through the Boo runtime coercion before the cast.
		if (!(obj is string))
		{
			obj = Boo.Lang.Runtime.RuntimeServices.Coerce(obj, typeof(string));
		}
		text.text = (string)obj;
		UnityEngine.UI.Text text2 = this.PropText2;
		object obj2 = this.prop2;
		if (!(obj2 is string))
		{
			obj2 = Boo.Lang.Runtime.RuntimeServices.Coerce(obj2, typeof(string));
		}
		text2.text = (string)obj2;
		UnityEngine.UI.Text text3 = this.PropText3;
		object obj3 = this.prop3;
		if (!(obj3 is string))
		{
			obj3 = Boo.Lang.Runtime.RuntimeServices.Coerce(obj3, typeof(string));
		}
		text3.text = (string)obj3;
		UnityEngine.UI.Text text4 = this.PropText4;
		object obj4 = this.prop4;
		if (!(obj4 is string))
		{
			obj4 = Boo.Lang.Runtime.RuntimeServices.Coerce(obj4, typeof(string));
		}
		text4.text = (string)obj4;
	}

	/// <summary>
	/// Random.Range with int bounds excludes the upper bound, so num lies in 0..length-1. For
	/// example, with 10 entries it picks 0 to 9, and RemoveAt then shrinks the pool to 9 for the
	/// next draw.
	/// </summary>
	public virtual void RandomlyAssignProp1()
	{
		int length = (GameVariables.actionPropsFinal as UnityScript.Lang.Array).length;
		int num = UnityEngine.Random.Range(0, length);
		this.prop1 = (GameVariables.actionPropsFinal as UnityScript.Lang.Array)[num];
		(GameVariables.actionPropsFinal as UnityScript.Lang.Array).RemoveAt(num);
	}

	/// <summary>
	/// Same draw as RandomlyAssignProp1 but into prop2, working on the pool the earlier draw has
	/// already shortened.
	/// </summary>
	public virtual void RandomlyAssignProp2()
	{
		int length = (GameVariables.actionPropsFinal as UnityScript.Lang.Array).length;
		int num = UnityEngine.Random.Range(0, length);
		this.prop2 = (GameVariables.actionPropsFinal as UnityScript.Lang.Array)[num];
		(GameVariables.actionPropsFinal as UnityScript.Lang.Array).RemoveAt(num);
	}

	public virtual void RandomlyAssignProp3()
	{
		int length = (GameVariables.actionPropsFinal as UnityScript.Lang.Array).length;
		int num = UnityEngine.Random.Range(0, length);
		this.prop3 = (GameVariables.actionPropsFinal as UnityScript.Lang.Array)[num];
		(GameVariables.actionPropsFinal as UnityScript.Lang.Array).RemoveAt(num);
	}

	public virtual void RandomlyAssignProp4()
	{
		int length = (GameVariables.actionPropsFinal as UnityScript.Lang.Array).length;
		int num = UnityEngine.Random.Range(0, length);
		this.prop4 = (GameVariables.actionPropsFinal as UnityScript.Lang.Array)[num];
		(GameVariables.actionPropsFinal as UnityScript.Lang.Array).RemoveAt(num);
	}

	/// <summary>
	/// propnum selects which of the four fields becomes currentProp; values other than 1 to 4 match
	/// no branch and leave everything unchanged.
	/// </summary>
	public virtual void PropButtonClicked(int propnum)
	{
		if (propnum == 1)
		{
			object obj = this.prop1;
			if (!(obj is string))
			{
				obj = Boo.Lang.Runtime.RuntimeServices.Coerce(obj, typeof(string));
			}
			GameVariables.currentProp = (string)obj;
			// The scene is loaded only after currentProp is set, so the next scene reads the
			// chosen prop.
			UnityEngine.Application.LoadLevel(this.DestinationScene);
		}
		if (propnum == 2)
		{
			object obj2 = this.prop2;
			if (!(obj2 is string))
			{
				obj2 = Boo.Lang.Runtime.RuntimeServices.Coerce(obj2, typeof(string));
			}
			GameVariables.currentProp = (string)obj2;
			UnityEngine.Application.LoadLevel(this.DestinationScene);
		}
		if (propnum == 3)
		{
			object obj3 = this.prop3;
			if (!(obj3 is string))
			{
				obj3 = Boo.Lang.Runtime.RuntimeServices.Coerce(obj3, typeof(string));
			}
			GameVariables.currentProp = (string)obj3;
			UnityEngine.Application.LoadLevel(this.DestinationScene);
		}
		if (propnum == 4)
		{
			object obj4 = this.prop4;
			if (!(obj4 is string))
			{
				obj4 = Boo.Lang.Runtime.RuntimeServices.Coerce(obj4, typeof(string));
			}
			GameVariables.currentProp = (string)obj4;
			UnityEngine.Application.LoadLevel(this.DestinationScene);
		}
	}
}
