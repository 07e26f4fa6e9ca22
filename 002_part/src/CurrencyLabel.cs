/*
 * Shows the Money balance on this TextMesh, refreshed at Awake and on every CurrencyChangedEvent
 * until the object is destroyed.
 */
using UnityEngine;

public class CurrencyLabel : MonoBehaviour {

	private TextMesh textMesh;
	
	private void Awake()
	{
		textMesh = GetComponent<TextMesh>();
		UpdateCurrency();
		Global.CurrencyChangedEvent += UpdateCurrency;
	}
	
	private void UpdateCurrency()
	{
		textMesh.text = Unibiller.GetCurrencyBalance("Money").ToString();
	}
	
	private void OnDestroy()
	{
		Global.CurrencyChangedEvent -= UpdateCurrency;
	}
}
