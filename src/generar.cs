/*
 * Spawns copies of prefabs assigned in the Inspector and removes spawned objects again. Each
 * creation method clones one prefab field at one fixed world position with no rotation, and stores
 * the clone in ultimo, so ultimo holds the most recent successful clone. Removal takes two routes.
 * eliminarultimo destroys whatever ultimo refers to. eliminartodo and eliminarunoauno search the
 * scene for active objects tagged "molto", so they reach only objects that carry that tag, whether
 * or not this component created them. Calls may come in any order; creating needs only that the
 * matching prefab field is assigned.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Being a MonoBehaviour, it must sit on a GameObject to run. Its public GameObject fields are
/// filled by dragging prefabs into the Inspector. Its public parameterless methods can be bound to
/// UnityEvent callbacks, such as a button's click list.
/// </summary>
public class generar : MonoBehaviour {
	//-------------------------------------- biblioteca 1 ---------------------------------------
// batman
public GameObject prefabbat_batarang4;
public GameObject prefabbat_correr;
public GameObject prefabbat_logo;
public GameObject prefabbat_logo2;
public GameObject prefabbat_logo4;
public GameObject prefabbat_pose;
public GameObject prefabbat_salto;
public GameObject prefabbat_girl1;
public GameObject prefabbat_girl2;
public GameObject prefabbat_girl3;
//superman
public GameObject prefabsuper_cadenas;
public GameObject prefabsuper_logo;
public GameObject prefabsuper_logo1;
public GameObject prefabsuper_logo2;
public GameObject prefabsuper_muro;
public GameObject prefabsuper_rayo;
public GameObject prefabsuper_volando;
public GameObject prefabsuper_superg1;
public GameObject prefabsuper_superg2;
public GameObject prefabsuper_superg3;
public GameObject prefabsuper_wonder1;
public GameObject prefabsuper_wonder2;
public GameObject prefabsuper_wonder3;
//otros personajes
public GameObject prefabmalos_enigma1;
public GameObject prefabmalos_enigma2;
public GameObject prefabmalos_penguin1;
public GameObject prefabmalos_penguin2;
public GameObject prefabmalos_2face;
public GameObject prefabmalos_freeze1;
public GameObject prefabmalos_freeze2;
public GameObject prefabmalos_joker1;
public GameObject prefabmalos_joker2;
public GameObject prefabmalos_joker3;
//------------------------------------------------------------------------------------------------

//-------------------------------------- biblioteca 2 ---------------------------------------
public GameObject prefab_action;
public GameObject prefab_awesome;
public GameObject prefab_bad;
public GameObject prefab_bam;
public GameObject prefab_batsign;
public GameObject prefab_boing;
public GameObject prefab_boom;
public GameObject prefab_city;
public GameObject prefab_corazon;
public GameObject prefab_corazon2;
public GameObject prefab_corazon3;
public GameObject prefab_corazon4;
public GameObject prefab_crash;
public GameObject prefab_crime;
public GameObject prefab_crunch;
public GameObject prefab_friends;
public GameObject prefab_galaxy;
public GameObject prefab_girls;
public GameObject prefab_ha;
public GameObject prefab_ha2;
public GameObject prefab_hero;
public GameObject prefab_hero1;
public GameObject prefab_kaboom;
public GameObject prefab_kiss;
public GameObject prefab_moon;
public GameObject prefab_nube;
public GameObject prefab_nube2;
public GameObject prefab_pow1;
public GameObject prefab_pow2;
public GameObject prefab_pow3;
public GameObject prefab_power;
public GameObject prefab_rainbow;
public GameObject prefab_saturn;
public GameObject prefab_saving;
public GameObject prefab_slow;
public GameObject prefab_smash;
public GameObject prefab_stars;
public GameObject prefab_stars2;
public GameObject prefab_stars3;
public GameObject prefab_stars4;
public GameObject prefab_thunk;
public GameObject prefab_vroom;
public GameObject prefab_wham01;
public GameObject prefab_world;
public GameObject prefab_zap;
public GameObject prefab_zoom;
public GameObject prefab_zoom2;

/// <summary>
/// prefab_enye sits between prefab_n and prefab_o, and crear_enye sits in the same place among the
/// letter methods, so the field order in the Inspector and the method order line up.
/// </summary>
public GameObject prefab_a;
public GameObject prefab_b;
public GameObject prefab_c;
public GameObject prefab_d;
public GameObject prefab_e;
public GameObject prefab_f;
public GameObject prefab_g;
public GameObject prefab_h;
public GameObject prefab_i;
public GameObject prefab_j;
public GameObject prefab_k;
public GameObject prefab_l;
public GameObject prefab_m;
public GameObject prefab_n;
public GameObject prefab_enye;
public GameObject prefab_o;
public GameObject prefab_p;
public GameObject prefab_q;
public GameObject prefab_r;
public GameObject prefab_s;
public GameObject prefab_t;
public GameObject prefab_u;
public GameObject prefab_v;
public GameObject prefab_w;
public GameObject prefab_x;
public GameObject prefab_y;
public GameObject prefab_z;
//------------------------------------------------------------------------------------------
public GameObject ultimo;


    // Use this for initialization
    void Start () 
	{
	}

	// Update is called once per frame
	void Update () 
	{
	}
//----------------------------------------------
// biblioteca 1
public void crearbatman_batarang4()
{
// Every creation method follows this pattern. Instantiate places the clone at world position
// (585,1050,-2074) with Quaternion.Euler(0,0,0), the identity rotation. It gives the clone no
// parent, so the clone sits at the scene root. Repeated calls stack clones at the same point:
// three calls give three overlapping copies, with ultimo pointing at the third. The vector is
// written out in every method, so moving the spawn point means editing each one.
ultimo = Instantiate(prefabbat_batarang4,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearbatman_correr()
{
ultimo = Instantiate(prefabbat_correr,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearbatman_logo()
{
ultimo = Instantiate(prefabbat_logo,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearbatman_logo2()
{
ultimo = Instantiate(prefabbat_logo2,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearbatman_logo4()
{
ultimo = Instantiate(prefabbat_logo4,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearbatman_pose()
{
ultimo = Instantiate(prefabbat_pose,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearbatman_salto()
{
ultimo = Instantiate(prefabbat_salto,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearbatman_girl1()
{
ultimo = Instantiate(prefabbat_girl1,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearbatman_girl2()
{
ultimo = Instantiate(prefabbat_girl2,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearbatman_girl3()
{
ultimo = Instantiate(prefabbat_girl3,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
//superman
public void crearsuper_cadenas()
{
ultimo = Instantiate(prefabsuper_cadenas,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearsuper_logo()
{
ultimo = Instantiate(prefabsuper_logo,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearsuper_logo1()
{
ultimo = Instantiate(prefabsuper_logo1,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearsuper_logo2()
{
ultimo = Instantiate(prefabsuper_logo2,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearsuper_muro()
{
ultimo = Instantiate(prefabsuper_muro,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearsuper_rayo()
{
ultimo = Instantiate(prefabsuper_rayo,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearsuper_volando()
{
ultimo = Instantiate(prefabsuper_volando,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearsuper_superg1()
{
ultimo = Instantiate(prefabsuper_superg1,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearsuper_superg2()
{
ultimo = Instantiate(prefabsuper_superg2,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearsuper_superg3()
{
ultimo = Instantiate(prefabsuper_superg3,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearsuper_womder1()
{
// Reads prefabsuper_wonder1 despite the method's spelling. A UnityEvent binding made in the
// Inspector stores the method by name, so renaming the method breaks such bindings.
ultimo = Instantiate(prefabsuper_wonder1,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearsuper_womder2()
{
ultimo = Instantiate(prefabsuper_wonder2,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearsuper_womder3()
{
ultimo = Instantiate(prefabsuper_wonder3,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
//otros
public void crearmalos_enigma1()
{
ultimo = Instantiate(prefabmalos_enigma1,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearmalos_enigma2()
{
ultimo = Instantiate(prefabmalos_enigma2,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearmalos_penguin1()
{
ultimo = Instantiate(prefabmalos_penguin1,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearmalos_penguin2()
{
ultimo = Instantiate(prefabmalos_penguin2,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearmalos_2face()
{
// The part after the underscore starts with a digit. The identifier is still legal because its
// first character is a letter.
ultimo = Instantiate(prefabmalos_2face,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearmalos_freeze1()
{
ultimo = Instantiate(prefabmalos_freeze1,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearmalos_freeze2()
{
ultimo = Instantiate(prefabmalos_freeze2,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearmalos_joker1()
{
ultimo = Instantiate(prefabmalos_joker1,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearmalos_joker2()
{
ultimo = Instantiate(prefabmalos_joker2,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crearmalos_joker3()
{
ultimo = Instantiate(prefabmalos_joker3,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
//-----------------------------------------------
//--- biblioteca 2-------------------------------
public void crear_action()
{
// From here the methods match the second group of fields one to one and in the same order. They
// use the same creation pattern as above, including the fixed spawn point and the identity
// rotation.
ultimo = Instantiate(prefab_action,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_awesome()
{
ultimo = Instantiate(prefab_awesome,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_bad()
{
ultimo = Instantiate(prefab_bad,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_bam()
{
ultimo = Instantiate(prefab_bam,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_batsign()
{
ultimo = Instantiate(prefab_batsign,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_boing()
{
ultimo = Instantiate(prefab_boing,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_boom()
{
ultimo = Instantiate(prefab_boom,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_city()
{
ultimo = Instantiate(prefab_city,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_corazon()
{
ultimo = Instantiate(prefab_corazon,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_corazon2()
{
ultimo = Instantiate(prefab_corazon2,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_corazon3()
{
ultimo = Instantiate(prefab_corazon3,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_corazon4()
{
ultimo = Instantiate(prefab_corazon4,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_crash()
{
ultimo = Instantiate(prefab_crash,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_crime()
{
ultimo = Instantiate(prefab_crime,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_crunch()
{
ultimo = Instantiate(prefab_crunch,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_friends()
{
ultimo = Instantiate(prefab_friends,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_galaxy()
{
ultimo = Instantiate(prefab_galaxy,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_girls()
{
ultimo = Instantiate(prefab_girls,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_ha()
{
ultimo = Instantiate(prefab_ha,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_ha2()
{
ultimo = Instantiate(prefab_ha2,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_hero()
{
ultimo = Instantiate(prefab_hero,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_hero1()
{
ultimo = Instantiate(prefab_hero1,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_kaboom()
{
ultimo = Instantiate(prefab_kaboom,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_kiss()
{
ultimo = Instantiate(prefab_kiss,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_moon()
{
ultimo = Instantiate(prefab_moon,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_nube()
{
ultimo = Instantiate(prefab_nube,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_nube2()
{
ultimo = Instantiate(prefab_nube2,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_pow1()
{
ultimo = Instantiate(prefab_pow1,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_pow2()
{
ultimo = Instantiate(prefab_pow2,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_pow3()
{
ultimo = Instantiate(prefab_pow3,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_power()
{
ultimo = Instantiate(prefab_power,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_rainbow()
{
ultimo = Instantiate(prefab_rainbow,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_saturn()
{
ultimo = Instantiate(prefab_saturn,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_saving()
{
ultimo = Instantiate(prefab_saving,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_slow()
{
ultimo = Instantiate(prefab_slow,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_smash()
{
ultimo = Instantiate(prefab_smash,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_stars()
{
ultimo = Instantiate(prefab_stars,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_stars2()
{
ultimo = Instantiate(prefab_stars2,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_stars3()
{
ultimo = Instantiate(prefab_stars3,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_stars4()
{
ultimo = Instantiate(prefab_stars4,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_thunk()
{
ultimo = Instantiate(prefab_thunk,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_vroom()
{
ultimo = Instantiate(prefab_vroom,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_wham()
{
// Reads prefab_wham01. It is the only method in this group whose name does not end with the suffix
// of the field it clones.
ultimo = Instantiate(prefab_wham01,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_world()
{
ultimo = Instantiate(prefab_world,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_zap()
{
ultimo = Instantiate(prefab_zap,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_zoom()
{
ultimo = Instantiate(prefab_zoom,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_zoom2()
{
ultimo = Instantiate(prefab_zoom2,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
// letras
public void crear_a()
{
// All letters appear at the same point, so spelling a word with several calls piles the letters on
// top of one another unless something moves them afterwards. Only the last letter created remains
// reachable through ultimo.
ultimo = Instantiate(prefab_a,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_b()
{
ultimo = Instantiate(prefab_b,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_c()
{
ultimo = Instantiate(prefab_c,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_d()
{
ultimo = Instantiate(prefab_d,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_e()
{
ultimo = Instantiate(prefab_e,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_f()
{
ultimo = Instantiate(prefab_f,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_g()
{
ultimo = Instantiate(prefab_g,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_h()
{
ultimo = Instantiate(prefab_h,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_i()
{
ultimo = Instantiate(prefab_i,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_j()
{
ultimo = Instantiate(prefab_j,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_k()
{
ultimo = Instantiate(prefab_k,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_l()
{
ultimo = Instantiate(prefab_l,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_m()
{
ultimo = Instantiate(prefab_m,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_n()
{
ultimo = Instantiate(prefab_n,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_enye()
{
ultimo = Instantiate(prefab_enye,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_o()
{
ultimo = Instantiate(prefab_o,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_p()
{
ultimo = Instantiate(prefab_p,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_q()
{
ultimo = Instantiate(prefab_q,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_r()
{
ultimo = Instantiate(prefab_r,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_s()
{
ultimo = Instantiate(prefab_s,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_t()
{
ultimo = Instantiate(prefab_t,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_u()
{
ultimo = Instantiate(prefab_u,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_v()
{
ultimo = Instantiate(prefab_v,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_w()
{
ultimo = Instantiate(prefab_w,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_x()
{
ultimo = Instantiate(prefab_x,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_y()
{
ultimo = Instantiate(prefab_y,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
public void crear_z()
{
ultimo = Instantiate(prefab_z,new Vector3(585,1050,-2074), Quaternion.Euler(0,0,0));
}
//--------------------------------

public void eliminartodo()
{
// FindGameObjectsWithTag returns only active objects, so inactive objects with this tag are not
// found and survive the call. If the tag is not defined in the project's Tag Manager, Unity throws
// instead of returning an empty array.
GameObject [] x = GameObject.FindGameObjectsWithTag("molto");
// This check only chooses between destroying and logging. With an empty array the loop would
// simply not run, so the else branch exists for the log message.
if(x.Length > 0 )
{
	for(int i=0;i<x.Length;i++)
	{
	// Destroy is deferred until the end of the current frame, so the objects still exist for the
	// rest of this frame. If ultimo pointed at one of them, it compares equal to null once the
	// frame ends.
	Destroy(x[i]);
	}
}
else
{
// Reached when no active object in the scene carries the tag.
Debug.Log ("nada");
}
}
public void eliminarultimo()
{
// Destroys only the latest clone. Because ultimo holds a single reference, calling this again
// without creating anything in between does not move back to older clones. Those can be removed
// only through the tag-based methods or by other code.
Destroy(ultimo);
}

/// <summary>
/// Removes at most one tagged object per call. With three active tagged objects, three calls in
/// separate frames remove all three, and a fourth call logs instead. Destroy is deferred to the end
/// of the frame, so two calls within the same frame search again before the first object is gone
/// and can pick the same object, removing one object instead of two. Which object is removed
/// depends on the order in which FindGameObjectsWithTag returns them, because the array is not
/// sorted here.
/// </summary>
public void eliminarunoauno()
{
//unity function to localise each object withh a game tag
GameObject [] activos = GameObject.FindGameObjectsWithTag("molto");
// if there is an object in the array different from 0
if(activos.Length > 0 )
{

// destroy the last one older
Destroy(activos[activos.Length-1]);
}
else
{
// Logged when no active object has the tag, for example when eliminartodo ran in an earlier frame
// and nothing has been created since.
Debug.Log ("vacio");
}
}


}
