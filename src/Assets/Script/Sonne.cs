/*
 * Declares an empty MonoBehaviour with no fields and no callbacks.
 */
using UnityEngine;

public class Sonne: MonoBehaviour {


}
