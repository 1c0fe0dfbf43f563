/*
 * Calls the Il2Cpp extension methods and the reset-on-board-die proxy once each, and prints each
 * result.
 */
using System;
using Il2Cpp;
using Il2CppSystem.Collections.Generic;
using UnityEngine;

var weights = new Dictionary<string, int>();
weights.Add("common", 7);
weights.Add("rare", 3);
Console.WriteLine($"picked by weight: {weights.GetRandomKeyByWeight()}");

var cards = new List<string>();
foreach (var card in new[] { "ace", "king", "queen", "jack" }) cards.Add(card);
// Cast returns the same list as an IList, so Shuffle reorders cards itself.
cards.Cast<IList<string>>().Shuffle();
Console.WriteLine($"shuffled: {string.Join(", ", cards)}");

// The tests' rules give (1,2,3), then (1,0,3), then (5,0,3), then (5,0,-3).
var position = new Vector3(1, 2, 3).With(y: 0).Add(x: 4).Turn(z: true);
Console.WriteLine($"moved: ({position.x}, {position.y}, {position.z})");

var defaultValue = new Il2CppSystem.Object();
var attribute = new Il2CppCore.ResetOnBoardDieAttribute(defaultValue);
Console.WriteLine($"reset-on-board-die default value given back: {attribute.DefaultValue == defaultValue}");
