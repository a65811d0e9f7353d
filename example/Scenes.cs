// The game's two scenes as the host builds them (Unity's scene files are not here): every object,
// its components, the script fields it fills and the handler each button calls.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Engine's scene load drops the old objects and then calls one of these builders, which Host.Start
/// registers under the scene's name. The builder runs inside that frame, so every component added
/// here gets Awake at once and its Start on the next frame.
/// </summary>
public static class Scenes
{
	/// <summary>The buttons of the loaded scene and what a click on each calls.</summary>
	public static readonly Dictionary<GameObject, Action<GameObject>> clicks = new Dictionary<GameObject, Action<GameObject>>();

	public static void MainMenu()
	{
		// Cleared first because Host.Click searches these keys by name. Without this, buttons of
		// the scene just dropped from Engine.objects would stay clickable.
		clicks.Clear();
		var menu = new GameObject("Menu");
		// Awake runs inside AddComponent, before the builder sets any field, so fields such as obj
		// below are still unset in Awake.
		var handler = menu.AddComponent<mmHandler>();
		menu.AddComponent<GameVarManager>();
		menu.AddComponent<Demo>();
		// Three logo objects, each with an Animator, handed to the menu handler in this order.
		handler.obj = new[] { Make<Animator>("Logo1").gameObject, Make<Animator>("Logo2").gameObject, Make<Animator>("Logo3").gameObject };
		var audio = new GameObject("as");
		audio.AddComponent<AudioSource>();
		audio.AddComponent<AudioManager>();
		audio.AddComponent<DontDestroy>();
		audio.AddComponent<GameSleepingHandling>();
		// A root button that starts active, so Host.Click accepts it as soon as the menu is built.
		Button("Play", _ => handler.OnPlayButtonClick());
	}

	public static void GamePlay()
	{
		// Same reason as in MainMenu. The sound object kept from the menu has no button, so
		// nothing of the old scene stays clickable.
		clicks.Clear();
		var script = new GameObject("GMScript");
		var gm = script.AddComponent<GameManager>();
		var progress = script.AddComponent<Progress>();
		var business = script.AddComponent<OpenBusiness>();
		var alert = script.AddComponent<ArertShown>();
		var hiring = script.AddComponent<HiringManager>();
		var store = script.AddComponent<StoreScript>();
		var info = script.AddComponent<infoScript>();
		var exit = script.AddComponent<ExitScript>();
		var icons = script.AddComponent<replaceImage>();

		// Each per-business array has twelve slots, index n - 1 for business n. The icon arrays
		// have eleven, so business 12 gets no icon.
		gm.LblItemQuantity = new Text[12];
		gm.LblItemPrice = new Text[12];
		gm.LblQuntityMultiply = new Text[12];
		gm.LblItemTopScore = new Text[12];
		gm.LblItemTime = new Text[12];
		gm.clickButton = new GameObject[12];
		gm.buyButton = new GameObject[12];
		gm.smallBarImage = new GameObject[12];
		progress.ProgressBarImage = new GameObject[12];
		business.LockButtonArr = new GameObject[12];
		business.UnLockButton = new GameObject[12];
		business.lblBusniessPrice = new Text[12];
		icons.imgArray = new GameObject[11];
		icons.preSprite = new Sprite[11];
		icons.mySprite = new Sprite[11];
		// Example: n = 2 gives i = 1, the hidden row Unlocked1, the lock button LockImg1 with its
		// label BusinessPrice1, and inside the row Item2, Buy2, Quantity2 and the rest. Row and
		// lock names run one behind the item names.
		for (int n = 1; n <= 12; n++)
		{
			int i = n - 1;
			// item is declared inside the loop body, so each lambda below captures its own name,
			// such as Item3, and not the last one.
			string item = "Item" + n;
			GameObject row = null;
			// Business 1 has no row or lock. Its row stays null, so its controls sit at the root
			// and are always active.
			if (n > 1)
			{
				// Rows 2 to 12 start inactive, which makes every child inactive in the hierarchy
				// too. Until the row is activated, Host.Click refuses those children and Show
				// skips them.
				row = business.UnLockButton[i] = Make("Unlocked" + i, null, false);
				// The lock button sits at the root and is active. OnLockButtonClick receives the
				// clicked button object, because Host.Click passes each button to its handler.
				business.LockButtonArr[i] = Button("LockImg" + i, business.OnLockButtonClick);
				business.lblBusniessPrice[i] = Make<Text>("BusinessPrice" + i, business.LockButtonArr[i]);
			}
			gm.clickButton[i] = Button(item, _ => gm.OnItemClick(item), row);
			gm.buyButton[i] = Button("Buy" + n, _ => gm.OnBuyItemClick(item), row);
			gm.LblItemQuantity[i] = Make<Text>("Quantity" + n, row);
			gm.LblItemPrice[i] = Make<Text>("Price" + n, row);
			gm.LblQuntityMultiply[i] = Make<Text>("Multiply" + n, row);
			gm.LblItemTopScore[i] = Make<Text>("Earning" + n, row);
			gm.LblItemTime[i] = Make<Text>("Time" + n, row);
			progress.ProgressBarImage[i] = Make<Image>("Bar" + n, row).gameObject;
			gm.smallBarImage[i] = Make("SmallBar" + n, row);
			// Only businesses 1 to 11 get an icon, with the sprite names iconN and iconN-5.
			if (n <= 11)
			{
				icons.imgArray[i] = Make<Image>("Icon" + n, row).gameObject;
				icons.preSprite[i] = new Sprite { name = "icon" + n };
				icons.mySprite[i] = new Sprite { name = "icon" + n + "-5" };
			}
		}
		Button("BuyMultiplier", _ => gm.OnQuantitySet());
		gm.lblTotalEarning = Make<Text>("TotalEarning");
		gm.lblTotalQuantity = Make<Text>("TotalQuantity");

		Button("Managers", _ => hiring.OnClickManagerButton());
		// Panels start inactive and their close buttons are their children, so a close button can
		// only be clicked while its panel is shown. The popup, store and exit panel follow the
		// same pattern.
		hiring.ManagerPane = Make("ManagerPanel", null, false);
		Button("CloseManagers", _ => hiring.OnClickCrossButton(), hiring.ManagerPane);
		Button("Upgrades", _ => hiring.OnClickUpgradeButton());
		hiring.UpgradePanel = Make("UpgradePanel", null, false);
		Button("CloseUpgrades", _ => hiring.OnClickCrossButton(), hiring.UpgradePanel);
		hiring.ManagerScrollLayer = new GameObject[11];
		hiring.ManagerButton = new GameObject[11];
		hiring.lblMPrice = new Text[11];
		hiring.UpgradeScrollLayer = new GameObject[11];
		hiring.UpgradeButton = new GameObject[11];
		hiring.lblUpPrice = new Text[11];
		for (int i = 0; i < 11; i++)
		{
			// Eleven manager and upgrade rows sit inside their panels. The buy buttons pass
			// themselves to ManagerHandler and UpgradeHandler.
			hiring.ManagerScrollLayer[i] = Make("ManagerRow" + i, hiring.ManagerPane);
			hiring.ManagerButton[i] = Button("BuyManger" + i, hiring.ManagerHandler, hiring.ManagerScrollLayer[i]);
			hiring.lblMPrice[i] = Make<Text>("ManagerPrice" + i, hiring.ManagerScrollLayer[i]);
			hiring.UpgradeScrollLayer[i] = Make("UpgradeRow" + i, hiring.UpgradePanel);
			hiring.UpgradeButton[i] = Button("UpgradeButton" + i, hiring.UpgradeHandler, hiring.UpgradeScrollLayer[i]);
			hiring.lblUpPrice[i] = Make<Text>("UpgradePrice" + i, hiring.UpgradeScrollLayer[i]);
		}
		hiring.pics1 = Make("UpgradeHint");
		hiring.pics2 = Make("ManagerHint");
		Button("MoreFun", _ => hiring.OnClickMoreFun());

		alert.popup = Make("Popup", null, false);
		alert.lbltext = Make<Text>("PopupText", alert.popup);
		Button("ClosePopup", _ => alert.HidePopup(), alert.popup);

		Button("Store", _ => store.OnClikcStoreButton());
		store.StorePanel = Make("StorePanel", null, false);
		Button("CloseStore", _ => store.onClickCrossButton(), store.StorePanel);
		Action[] buyItem = { store.BuyItem1, store.BuyItem2, store.BuyItem3, store.BuyItem4, store.BuyItem5 };
		// There are six store layers but only five purchasable items, so layer 5 gets no button.
		store.StoreLayer = new GameObject[6];
		for (int k = 0; k < 6; k++)
		{
			store.StoreLayer[k] = Make("StoreLayer" + k, store.StorePanel);
			if (k < 5)
			{
				// k is one variable for the whole for loop, so a lambda capturing it would read 6
				// once the loop ends and index past buyItem. Copying the delegate into grant binds
				// one item to each button.
				var grant = buyItem[k];
				// The product id sent to Billing is the button's name, such as StoreItem3. The
				// item is granted only when Billing.Buy returns true.
				Button("StoreItem" + (k + 1), o => { if (Billing.Buy(o.name)) grant(); }, store.StoreLayer[k]);
			}
		}

		// Unlike the other panels, the info panel starts active.
		info.infoPanel = Make("InfoPanel");
		info.lbltotal = Make<Text>("InfoTotal", info.infoPanel);
		Button("CloseInfo", _ => info.closeButton(), info.infoPanel);

		exit.exitPanel = Make("ExitPanel", null, false);
		Button("Yes", _ => exit.yes(), exit.exitPanel);
		Button("No", _ => exit.No(), exit.exitPanel);
		exit.pCash = Make("Cash");

		// Button returns the created object, so ArrowMove goes on the same Arrow button that runs
		// GameStartUp.
		Button("Arrow", _ => gm.GameStartUp()).AddComponent<ArrowMove>();
		gm.Arrow1 = Make("Arrow1");
		gm.SparkalParticle = Make<Animator>("Sparkle").gameObject;
	}

	static GameObject Make(string name, GameObject parent = null, bool active = true)
	{
		var o = new GameObject(name);
		// A null parent leaves a root object. The constructor has already added the object to
		// Engine.objects.
		o.transform.parent = parent?.transform;
		o.SetActive(active);
		return o;
	}

	/// <summary>
	/// The object is always created active, under the given parent.
	/// </summary>
	static T Make<T>(string name, GameObject parent = null) where T : Component, new()
	{
		return Make(name, parent).AddComponent<T>();
	}

	static GameObject Button(string name, Action<GameObject> onClick, GameObject parent = null)
	{
		var o = Make(name, parent);
		o.AddComponent<Button>();
		// Keyed by object, so two buttons with the same name are both kept. A new Button starts
		// interactable, which Host.Click also checks.
		clicks[o] = onClick;
		return o;
	}
}
