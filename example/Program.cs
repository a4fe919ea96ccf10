/*
 * Builds one die from a bare GameObject with a button, an image, an animator and a text on a child
 * object. It then calls a state change and a value change on it and prints the value and the
 * animator's state.
 */
using UnityEngine;
using UnityEngine.UI;

public static class Program {
    // The engine's part: one die as a scene holds it.
    public static sct_dice BuildDie() {
        var die = new GameObject();
        var dice = die.AddComponent<sct_dice>();
        dice.btn_this = die.AddComponent<Button>();
        dice.btn_this.targetGraphic = die.AddComponent<Image>();
        die.AddComponent<Animator>();
        // The text sits on a child object, so GetComponentInChildren finds it but GetComponent on
        // the die does not.
        die.children.Add(new GameObject().AddComponent<Text>().gameObject);
        return dice;
    }

    public static void Main() {
        var dice = BuildDie();
        dice.DiceState(true, true, "roll");
        dice.DiceValue(6, new Sprite(), 0);
        Console.WriteLine($"value {dice.dice_value}, animator plays {dice.GetComponent<Animator>().state}");
    }
}
