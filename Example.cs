/*
 * Nests a button's Interactable under a panel's CanvasGroup, prints each value its change event
 * reports, then changes both.
 */
using System;
using HMUI;
using UnityEngine;

GameObject panel = new GameObject();
CanvasGroup group = panel.AddComponent<CanvasGroup>();
GameObject button = new GameObject();
button.transform.parent = panel.transform;
Interactable interactable = button.AddComponent<Interactable>();
interactable.interactableChangeEvent += (Interactable sender, bool value) => Console.WriteLine(value);
interactable.interactable = false;
interactable.interactable = true;
group.interactable = false;
// The stub group sends no notice itself.
interactable.SendMessage("OnCanvasGroupChanged");
