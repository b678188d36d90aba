/*
 * Keeps a static, layer-sorted table of which dialog owns each layer, so that one dialog per layer
 * is shown. Dialogs register in DlgEnter and clear their slot in DlgExit. The static queries and
 * BackKeyClose walk that table.
 */
using UnityEngine;

using System;
using System.Collections.Generic;
using System.Linq;

public class Dlg_Base : MonoBehaviour
{
    public int dlgLayer = 0;
    public bool isBlockDlg = false;

    /// <summary>
    /// Shared by every dialog and keyed by dlgLayer. A key stays in the table with a null value
    /// after its dialog exits.
    /// </summary>
    public static SortedDictionary<int , Dlg_Base> dlgLayers = new SortedDictionary<int , Dlg_Base>();
    public void DlgEnter()
    {
        // Entering a layer that is already taken hides its current owner first. For example, if an
        // active dialog holds layer 2 and another enters at 2, the first is deactivated and
        // replaced.
        if( dlgLayers.ContainsKey(dlgLayer) )
        {
            if( dlgLayers[dlgLayer] != null && dlgLayers[dlgLayer].gameObject.activeInHierarchy )
            {
                dlgLayers[dlgLayer].gameObject.SetActive( false );
            }
            
            dlgLayers[dlgLayer] = this;
        }
        else
        {
            dlgLayers.Add( dlgLayer , this );
        }
    }

    public void DlgExit()
    {
        UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Select_Cancel);

        if( dlgLayers.ContainsValue( this ) )
        {
            dlgLayers[dlgLayer] = null;
        }
    }

    /// <summary>
    /// True only when an active dialog sits on a layer strictly above _compareLayer. A dialog on
    /// the same layer does not count.
    /// </summary>
    public static bool hasWrappedWindow( int _compareLayer )
    {
        foreach( KeyValuePair<int , Dlg_Base> value in dlgLayers )
        {
            if( value.Value != null && value.Key > _compareLayer && value.Value.gameObject.activeInHierarchy )
                return true;
        }

        return false;
    }

    public static bool hasActiveWindow()
    {
        foreach( KeyValuePair<int , Dlg_Base> value in dlgLayers )
        {
            if( value.Value != null && value.Value.gameObject.activeInHierarchy )
                return true;
        }
    
        return false;
    }

    /// <summary>
    /// Returns -1 when back handling is blocked, 1 after closing the topmost open dialog, and 0
    /// when nothing is open.
    /// </summary>
    public static int BackKeyClose()
    {
        if( !GM.core.isInitialized )
            return -1;

        if( GM.core.isRunning_NetTimeOutCheck )
            return -1;

        if( GM.core.isTutorialMode )
            return -1;

        if( GM.currentFullScreenLoadingObject != null )
            return -1;

        // The values are copied and reversed so the walk runs from the highest layer down. Because
        // this is a copy, a dialog whose OnDisable writes into dlgLayers cannot disturb the walk.
        List<Dlg_Base> reverseValues = dlgLayers.Values.ToList();
        reverseValues.Reverse();
        foreach( Dlg_Base value in reverseValues )
        {
            if( value != null && value.gameObject.activeInHierarchy && value.isBlockDlg )
                return -1;

            if( value != null && value.gameObject.activeSelf )
            {
                value.gameObject.SetActive( false );

                return 1;
            }
        }
        

        return 0;
    }
}
