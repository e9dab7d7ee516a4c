/*
 * Spawns letter and decoration pieces on demand and removes them one at a time. Each public
 * creator method copies one inspector-assigned prefab to the fixed world point (585, 1050, -2074)
 * with zero rotation, so every new piece appears at the same spot. Nothing keeps track of the
 * copies: eliminarunoauno finds them again only through the molto tag, so it can delete only
 * pieces whose prefab carries that tag. Start and Update are empty, so all work happens when
 * another caller invokes these methods.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

public class generar1 : MonoBehaviour
{
    /// <summary>
    /// One field per piece, set in the inspector; a creator whose field is left unset hands null to
    /// Instantiate, which throws instead of spawning. Some names, such as prefabglobos and
    /// prefabbiberon, drop the underscore after prefab, so method bodies must use each field's
    /// exact spelling.
    /// </summary>
    public GameObject prefab_gusy1, prefab_gusy2, prefab_gusy3, prefab_gusy4, prefab_gusy5, prefab_gusy6, prefab_gusy7, prefab_gusy8,
        prefab_a, prefab_a_amarilla, prefab_a_magenta, prefab_a_verde, prefab_b, prefab_c,
        prefab_d, prefab_e, prefab_e_amarilla, prefab_e_azul, prefab_e_verde, prefab_f,
        prefab_g, prefab_h, prefab_i, prefab_i_azul, prefab_i_magenta, prefab_i_verde,
        prefab_j, prefab_k, prefab_l, prefab_m, prefab_n, prefab_ene, prefab_o,
        prefab_o_azul, prefab_o_magenta, prefab_o_verde, prefab_p, prefab_q, prefab_r,
        prefab_s, prefab_t, prefab_u, prefab_u_amarilla, prefab_u_roja, prefab_u_violeta,
        prefab_v, prefab_w, prefab_x, prefab_y, prefab_z, prefab_bandera, prefabglobos,
        prefab_gorro1, prefab_gorro2, prefab_tarta, prefabbiberon, prefabchupete, prefabcorazon, prefabcorona, prefabcorona2, prefabflor, prefabestrella, prefaboso, prefabsonajero;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// This is the template for every creator below: the same position and rotation are written out
    /// as literals in each method, so moving the spawn point means changing every call.
    /// </summary>
    public void crearletra_a()
    {
        // Quaternion.Euler(0, 0, 0) is the identity rotation, so the copy drops whatever rotation
        // the prefab was saved with. The position is the world point x 585, y 1050, z -2074; the z
        // value matches the depth bola uses for its random spawns.
        Instantiate(prefab_a, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// Every vowel has a plain prefab plus three colour variants, and the sets differ: a has
    /// amarilla, magenta and verde, e has amarilla, azul and verde, i and o share azul, magenta and
    /// verde, and u has amarilla, roja and violeta.
    /// </summary>
    public void crearletra_a_amarilla()
    {
        Instantiate(prefab_a_amarilla, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_a_magenta()
    {
        Instantiate(prefab_a_magenta, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_a_verde()
    {
        Instantiate(prefab_a_verde, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// From b on, each consonant has exactly one prefab and one creator, with no colour variants.
    /// </summary>
    public void crearletra_b()
    {
        Instantiate(prefab_b, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_c()
    {
        Instantiate(prefab_c, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_d()
    {
        Instantiate(prefab_d, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// Calling this twice leaves two identical copies stacked at the same point, since no creator
    /// checks for an existing piece.
    /// </summary>
    public void crearletra_e()
    {
        Instantiate(prefab_e, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_e_amarilla()
    {
        Instantiate(prefab_e_amarilla, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_e_azul()
    {
        Instantiate(prefab_e_azul, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_e_verde()
    {
        Instantiate(prefab_e_verde, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_f()
    {
        Instantiate(prefab_f, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_g()
    {
        Instantiate(prefab_g, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_h()
    {
        Instantiate(prefab_h, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_i()
    {
        Instantiate(prefab_i, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_i_azul()
    {
        Instantiate(prefab_i_azul, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_i_magenta()
    {
        Instantiate(prefab_i_magenta, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_i_verde()
    {
        Instantiate(prefab_i_verde, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }

    public void crearletra_j()
    {
        Instantiate(prefab_j, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_k()
    {
        Instantiate(prefab_k, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_l()
    {
        Instantiate(prefab_l, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_m()
    {
        Instantiate(prefab_m, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_n()
    {
        Instantiate(prefab_n, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// ene has its own field, separate from prefab_n, so the two letters can be given different
    /// prefabs.
    /// </summary>
    public void crearletra_ene()
    {
        Instantiate(prefab_ene, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_o()
    {
        Instantiate(prefab_o, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_o_azul()
    {
        Instantiate(prefab_o_azul, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_o_magenta()
    {
        Instantiate(prefab_o_magenta, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_o_verde()
    {
        Instantiate(prefab_o_verde, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_p()
    {
        Instantiate(prefab_p, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_q()
    {
        Instantiate(prefab_q, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_r()
    {
        Instantiate(prefab_r, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_s()
    {
        Instantiate(prefab_s, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_t()
    {
        Instantiate(prefab_t, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_u()
    {
        Instantiate(prefab_u, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_u_amarilla()
    {
        Instantiate(prefab_u_amarilla, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_u_roja()
    {
        Instantiate(prefab_u_roja, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_u_violeta()
    {
        Instantiate(prefab_u_violeta, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_v()
    {
        Instantiate(prefab_v, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_w()
    {
        Instantiate(prefab_w, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_x()
    {
        Instantiate(prefab_x, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearletra_y()
    {
        Instantiate(prefab_y, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// This is the last letter creator; the methods after it copy characters and decorations with
    /// the identical spawn call.
    /// </summary>
    public void crearletra_z()
    {
        Instantiate(prefab_z, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// The eight gusy creators differ only in the prefab they copy, and none limits how many copies
    /// exist at once.
    /// </summary>
    public void creargusy1()
    {
        Instantiate(prefab_gusy1, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void creargusy2()
    {
        Instantiate(prefab_gusy2, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void creargusy3()
    {
        Instantiate(prefab_gusy3, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void creargusy4()
    {
        Instantiate(prefab_gusy4, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void creargusy5()
    {
        Instantiate(prefab_gusy5, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void creargusy6()
    {
        Instantiate(prefab_gusy6, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void creargusy7()
    {
        Instantiate(prefab_gusy7, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void creargusy8()
    {
        Instantiate(prefab_gusy8, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearbandera()
    {
        Instantiate(prefab_bandera, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearglobos()
    {
        Instantiate(prefabglobos, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// gorro and corona each come as two prefabs in separate fields, so each version needs its own
    /// method and inspector slot.
    /// </summary>
    public void creargorro1()
    {
        Instantiate(prefab_gorro1, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void creargorro2()
    {
        Instantiate(prefab_gorro2, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void creartarta()
    {
        Instantiate(prefab_tarta, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }

    public void crearbiberon()
    {
        Instantiate(prefabbiberon, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }

    public void crearchupete()
    {
        Instantiate(prefabchupete, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    
    public void crearcorazon()
    {
        Instantiate(prefabcorazon, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }

    public void crearcorona()
    {
        Instantiate(prefabcorona, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }

    public void crearcorona2()
    {
        Instantiate(prefabcorona2, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }

    public void crearflor()
    {
        Instantiate(prefabflor, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearestrella()
    {
        Instantiate(prefabestrella, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    public void crearoso()
    {
        Instantiate(prefaboso, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// Like every creator, this returns nothing and stores no reference, so the new copy can be
    /// reached later only by searching the scene, as eliminarunoauno does by tag.
    /// </summary>
    public void crearsonajero()
    {
        Instantiate(prefabsonajero, new Vector3(585, 1050, -2074), Quaternion.Euler(0, 0, 0));
    }

    /// <summary>
    /// Removes at most one tagged object per call; with nothing tagged it only logs vacio.
    /// </summary>
    public void eliminarunoauno()
    {
        // Only active objects carrying the tag are returned, and the tag must be defined in the
        // project's tag list or Unity throws a UnityException here.
        GameObject[] molto = GameObject.FindGameObjectsWithTag("molto");
        if (molto.Length > 0)
        {
            // Which tagged object sits last in the array is decided by the engine, not by spawn
            // order in this code. Destroy takes effect after the current frame, so a second call
            // in the same frame finds this object again and removes nothing new.
            Destroy(molto[molto.Length - 1]);
        }
        else
            Debug.Log("vacio");
    }
}
