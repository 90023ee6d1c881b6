/// <summary>
/// The parent constructor already built all tables. Only the fields below change before BuildDefaultLoadout
/// runs.
/// </summary>
public class F4J1972 : F4J {
    public F4J1972() {
        dbName = "F-4J_72";
        dbEntryYear = 1972;
        exitYear = 1975;
        q41brd93 = true;
        yl51ks39 = true;
        r976kzbt = "F-4J";
        he5pui85 = 1.2;
        // Set explicitly to empty, replacing the parent's text.
        description = string.Empty;
        loadoutWeapons = new string[]
        {
            "AIM-9H",
            "AIM-7E-2"
        };
        rp7eu7b4 = 0;
        zs6kv04g = 1;
        BuildDefaultLoadout();
    }
}

/// <summary>
/// The F4J1972 constructor runs first, so its values apply unless they are set again here.
/// </summary>
public class F4J1974 : F4J1972 { 
    public F4J1974() {
        w9o5ef07 = true;
        dbName = "F-4J_74";
        dbEntryYear = 1974;
        exitYear = 1976;
        b14l5e81 = 3;
        q41brd93 = true;
        yl51ks39 = true;
        he5pui85 = 1.2;

        // Clears the "F-4J" value that F4J1972 set.
        r976kzbt = string.Empty;

        description = "The F-4J in 1974 is upgraded with improved ECM gear.";
        loadoutWeapons = new string[]
        {
            "AIM-9H",
            "AIM-7E-2"
        };

        q02p6x0n = 50d;
        qc22upk8 = 6;
        qf3b757h = new ValleRa.Math.Vector3D(0.91, -1.77, 0.43);
        dc1rb396 = new ValleRa.Math.Vector3D(5d, 0d, 8.66);
        w60y2h0w = true;
        // Resets the value of 1 set by F4J1972.
        zs6kv04g = 0;
        BuildDefaultLoadout();
    }
}
