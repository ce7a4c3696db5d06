using System;
using UnityEngine;

/// <summary>
/// The start: it does the host's part. It builds the levels that Unity would load from scenes,
/// makes this peer the server, and runs the stand-in's player loop on the console.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        AddLevels();
        Network.InitializeServer(32, 25000, false);
        Engine.Run(args.Length > 0 ? args[0] : "Loader", Console.In);
    }

    /// <summary>Registers the levels Loader, Arena and Fix.</summary>
    public static void AddLevels()
    {
        Engine.levels["Loader"] = () => Add("loader").AddComponent<PuzzleLoader>();
        Engine.levels["Arena"] = () =>
        {
            Add("ground");
            GameObject player = Add("player");
            player.AddComponent<FPSInputController>();
            Spell spell = player.AddComponent<Spell>();
            spell.fireball = Projectile("fireball");
            spell.fireball.GetComponent<Projectile>().fireball = true;
            spell.fireball.GetComponent<Projectile>().explosion = new GameObject("explosion");
            spell.iceball = Projectile("iceball");
            spell.lightning = Projectile("lightning");
            spell.trackball = Projectile("trackball");
            spell.seekball = Projectile("seekball");
            spell.localball = Projectile("localball");
            spell.nukeball = Projectile("nukeball");
            GameObject sign = Add("sign");
            sign.AddComponent<ad>();
            sign.transform.parent = player.transform;
            GameObject spawn = Add("spawn");
            spawn.transform.position = new Vector3(0, 0, 10);
            spawn.AddComponent<Server>().player1 = new GameObject("person");
            Add("potion").AddComponent<Potion>();
            GameObject chest = Add("chest");
            chest.AddComponent<Chest>();
            chest.AddComponent<Rotate>();
            Add("inventory").AddComponent<InventoryMemorySystem>();
            Add("health").AddComponent<HealthM>();
            Add("quit").AddComponent<Quit>();
        };
        Engine.levels["Fix"] = () =>
        {
            GameObject fps = Add("fps");
            fps.AddComponent<GUIText>();
            Fix fix = fps.AddComponent<Fix>();
            fix.datasample = new int[60];
            fix.extremejunk = new int[60];
        };
    }

    /// <summary>A GameObject in the level being built.</summary>
    static GameObject Add(string name)
    {
        GameObject o = new GameObject(name);
        Engine.scene.Add(o);
        return o;
    }

    /// <summary>A spell's prefab: not in the level, so only its clones are.</summary>
    static GameObject Projectile(string name)
    {
        GameObject prefab = new GameObject(name);
        prefab.AddComponent<NetworkView>();
        prefab.AddComponent<Projectile>().damage = 10;
        return prefab;
    }
}
