/*
 * Exposes the bitfields of one observable ASIC register object as properties, one per field,
 * covering register indices 148 through 168 of the shared _regValue byte array. Every setter first
 * stores the value in its backing field. It then takes one of two paths, chosen by
 * _shadowMemoryMap. In shadow mode it merges the field into the cached byte and raises either a
 * PropertyChanged notification or a BinaryViewUpdateEvent, depending on UpdateControl. Otherwise
 * it merges the field into a copy of the cached byte and, when TransmitToBoard is set, writes it
 * through _bma510Asic and keeps it as the new cached byte.
 */
using System;

using System.ComponentModel;
using GarmeZo;
using PrilaVo;

namespace PRILAVO
{
	/// <summary>
	/// Observable object to an ASIC register, containing all
	/// corresponding bitfields
	/// </summary>
	public partial class CAALZ409MMP : INotifyPropertyChanged
	{
    /// <summary>
    /// Register 148 holds only this field, merged with PositionLen08, the same constant used by
    /// every other single-field register here (150, 154 to 156 and 165 to 167).
    /// </summary>
    public byte tmp_trm_doff_8_1 {
       // The getter returns the backing field; no bits are read back from _regValue[148], so it
       // reflects what the setter last stored before either mode branch ran.
       get { return _tmp_trm_doff_8_1; }
       // The backing field is assigned before any branch, so it takes the new value even when
       // board mode ends up sending nothing because TransmitToBoard is false.
       set { _tmp_trm_doff_8_1 = value;
		  // _shadowMemoryMap chooses between editing the cached register image and sending to the
		  // board; exactly one of the two branches runs per assignment.
		  if (_shadowMemoryMap){
		  	// The cached byte is overwritten before any notification, so listeners that read
		  	// _regValue[148] already see the merged value.
		  	_regValue[148] = BitMaskPosition.SetParamValue(_regValue[148], BitMaskPosition.PositionLen08, value);
		  	// UpdateControl picks exactly one notification: the property name for PropertyChanged
		  	// listeners, or the register index for the binary view; no assignment raises both.
		  	if (UpdateControl) {
              // The literal must match the property name exactly, since INotifyPropertyChanged
              // listeners compare against it; renaming the property without changing this string
              // stops its notifications from matching.
              OnPropertyChanged("tmp_trm_doff_8_1");
		  	}
		  	else {
		  		// The register index passed here must match the index used in the merge above, or
		  		// the binary view is told about the wrong byte.
		  		BinaryViewUpdateEvent(148);
		  	}
		  }
		  else {
		  	// Board mode merges into a local copy first, leaving _regValue[148] unchanged unless
		  	// the write below runs.
		  	byte data = BitMaskPosition.SetParamValue( _regValue[148], BitMaskPosition.PositionLen08, value);
		  	if (TransmitToBoard){
		  		// The assignment inside the argument stores the merged byte as the new cached
		  		// value and passes that same byte to Write, so cache and board change in one
		  		// expression; this branch raises no notification.
		  		_bma510Asic.Write(148, _regValue[148] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// First of four fields packed into register 149, together with tmp_trm_chop_sel,
    /// tmp_trm_ext_meas_en and tmp_trm_delta_zero_11_8, each merged with its own PositionLen
    /// constant.
    /// </summary>
    public bool tmp_trm_doff_0 {
       get { return _tmp_trm_doff_0; }
       set { _tmp_trm_doff_0 = value;
		  if (_shadowMemoryMap){
		  	// Convert.ToByte maps the bool to 1 for true and 0 for false before the merge;
		  	// assigning true passes 1 with PositionLen01.
		  	_regValue[149] = BitMaskPosition.SetParamValue(_regValue[149], BitMaskPosition.PositionLen01, Convert.ToByte(value));
		  	if (UpdateControl) {
              OnPropertyChanged("tmp_trm_doff_0");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(149);
		  	}
		  }
		  else {
		  	// Setting two fields of register 149 in a row in board mode sends two separate writes.
		  	// The first byte sent is kept in _regValue[149], so the second write carries the
		  	// first field's new value.
		  	byte data = BitMaskPosition.SetParamValue( _regValue[149], BitMaskPosition.PositionLen01, Convert.ToByte(value));
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(149, _regValue[149] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Shares register 149; because the merge starts from _regValue[149], a chop_sel change made
    /// after tmp_trm_doff_0 in shadow mode keeps the doff bit that was already merged.
    /// </summary>
    public byte tmp_trm_chop_sel {
       get { return _tmp_trm_chop_sel; }
       set { _tmp_trm_chop_sel = value;
		  if (_shadowMemoryMap){
		  	// Register 149 is written with PositionLen12 here; the other three fields of the same
		  	// byte use PositionLen01, PositionLen31 and PositionLen44.
		  	_regValue[149] = BitMaskPosition.SetParamValue(_regValue[149], BitMaskPosition.PositionLen12, value);
		  	if (UpdateControl) {
              OnPropertyChanged("tmp_trm_chop_sel");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(149);
		  	}
		  }
		  else {
		  	// When TransmitToBoard is false this merged byte is dropped, so the next setter on
		  	// register 149 merges into the older cached byte.
		  	byte data = BitMaskPosition.SetParamValue( _regValue[149], BitMaskPosition.PositionLen12, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(149, _regValue[149] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Boolean field of register 149, converted to 1 or 0 the same way as tmp_trm_doff_0 and merged
    /// with PositionLen31.
    /// </summary>
    public bool tmp_trm_ext_meas_en {
       get { return _tmp_trm_ext_meas_en; }
       set { _tmp_trm_ext_meas_en = value;
		  if (_shadowMemoryMap){
		  	// Example: with _shadowMemoryMap true and UpdateControl false, assigning true merges 1
		  	// into _regValue[149] and then calls BinaryViewUpdateEvent(149) instead of
		  	// OnPropertyChanged.
		  	_regValue[149] = BitMaskPosition.SetParamValue(_regValue[149], BitMaskPosition.PositionLen31, Convert.ToByte(value));
		  	if (UpdateControl) {
              OnPropertyChanged("tmp_trm_ext_meas_en");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(149);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[149], BitMaskPosition.PositionLen31, Convert.ToByte(value));
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(149, _regValue[149] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Pairs by name with tmp_trm_delta_zero_7_0, which lives in register 150; neither setter
    /// touches the other's register, so changing both takes two assignments and, in board mode, two
    /// separate Write calls.
    /// </summary>
    public byte tmp_trm_delta_zero_11_8 {
       get { return _tmp_trm_delta_zero_11_8; }
       set { _tmp_trm_delta_zero_11_8 = value;
		  if (_shadowMemoryMap){
		  	_regValue[149] = BitMaskPosition.SetParamValue(_regValue[149], BitMaskPosition.PositionLen44, value);
		  	if (UpdateControl) {
              OnPropertyChanged("tmp_trm_delta_zero_11_8");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(149);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[149], BitMaskPosition.PositionLen44, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(149, _regValue[149] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Whole-byte field of register 150, handled like register 148 with PositionLen08.
    /// </summary>
    public byte tmp_trm_delta_zero_7_0 {
       get { return _tmp_trm_delta_zero_7_0; }
       set { _tmp_trm_delta_zero_7_0 = value;
		  if (_shadowMemoryMap){
		  	_regValue[150] = BitMaskPosition.SetParamValue(_regValue[150], BitMaskPosition.PositionLen08, value);
		  	if (UpdateControl) {
              OnPropertyChanged("tmp_trm_delta_zero_7_0");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(150);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[150], BitMaskPosition.PositionLen08, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(150, _regValue[150] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Registers 151 to 153 repeat one layout per axis: a tcs field merged with PositionLen06 and a
    /// dgain_rng_16g field ending in _4_3 merged with PositionLen62.
    /// </summary>
    public byte acc_trm_tcs_x {
       get { return _acc_trm_tcs_x; }
       set { _acc_trm_tcs_x = value;
		  if (_shadowMemoryMap){
		  	_regValue[151] = BitMaskPosition.SetParamValue(_regValue[151], BitMaskPosition.PositionLen06, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_tcs_x");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(151);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[151], BitMaskPosition.PositionLen06, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(151, _regValue[151] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Shares register 151 with acc_trm_tcs_x; its name partner acc_trm_dgain_rng_16g_x_2_0 is
    /// stored in register 160, so the two are never written in the same call.
    /// </summary>
    public byte acc_trm_dgain_rng_16g_x_4_3 {
       get { return _acc_trm_dgain_rng_16g_x_4_3; }
       set { _acc_trm_dgain_rng_16g_x_4_3 = value;
		  if (_shadowMemoryMap){
		  	_regValue[151] = BitMaskPosition.SetParamValue(_regValue[151], BitMaskPosition.PositionLen62, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_rng_16g_x_4_3");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(151);
		  	}
		  }
		  else {
		  	// The tcs_x bits sent along in this byte come from _regValue[151], not from the
		  	// _acc_trm_tcs_x backing field.
		  	byte data = BitMaskPosition.SetParamValue( _regValue[151], BitMaskPosition.PositionLen62, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(151, _regValue[151] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Y-axis counterpart of acc_trm_tcs_x, held in register 152 with the same PositionLen06 merge.
    /// </summary>
    public byte acc_trm_tcs_y {
       get { return _acc_trm_tcs_y; }
       set { _acc_trm_tcs_y = value;
		  if (_shadowMemoryMap){
		  	_regValue[152] = BitMaskPosition.SetParamValue(_regValue[152], BitMaskPosition.PositionLen06, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_tcs_y");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(152);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[152], BitMaskPosition.PositionLen06, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(152, _regValue[152] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Second field of register 152; setting it in board mode also resends the tcs_y bits held in
    /// the cached byte.
    /// </summary>
    public byte acc_trm_dgain_rng_16g_y_4_3 {
       get { return _acc_trm_dgain_rng_16g_y_4_3; }
       set { _acc_trm_dgain_rng_16g_y_4_3 = value;
		  if (_shadowMemoryMap){
		  	_regValue[152] = BitMaskPosition.SetParamValue(_regValue[152], BitMaskPosition.PositionLen62, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_rng_16g_y_4_3");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(152);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[152], BitMaskPosition.PositionLen62, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(152, _regValue[152] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Z-axis counterpart of acc_trm_tcs_x, held in register 153.
    /// </summary>
    public byte acc_trm_tcs_z {
       get { return _acc_trm_tcs_z; }
       set { _acc_trm_tcs_z = value;
		  if (_shadowMemoryMap){
		  	_regValue[153] = BitMaskPosition.SetParamValue(_regValue[153], BitMaskPosition.PositionLen06, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_tcs_z");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(153);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[153], BitMaskPosition.PositionLen06, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(153, _regValue[153] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Second field of register 153, merged with PositionLen62 like its X and Y counterparts.
    /// </summary>
    public byte acc_trm_dgain_rng_16g_z_4_3 {
       get { return _acc_trm_dgain_rng_16g_z_4_3; }
       set { _acc_trm_dgain_rng_16g_z_4_3 = value;
		  if (_shadowMemoryMap){
		  	_regValue[153] = BitMaskPosition.SetParamValue(_regValue[153], BitMaskPosition.PositionLen62, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_rng_16g_z_4_3");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(153);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[153], BitMaskPosition.PositionLen62, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(153, _regValue[153] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Registers 154 to 156 each hold one whole-byte dgain field per axis; the matching dgain
    /// fields ending in _2_0 sit in registers 157 to 159.
    /// </summary>
    public byte acc_trm_dgain_x_10_3 {
       get { return _acc_trm_dgain_x_10_3; }
       set { _acc_trm_dgain_x_10_3 = value;
		  if (_shadowMemoryMap){
		  	_regValue[154] = BitMaskPosition.SetParamValue(_regValue[154], BitMaskPosition.PositionLen08, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_x_10_3");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(154);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[154], BitMaskPosition.PositionLen08, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(154, _regValue[154] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Y-axis whole-byte dgain field in register 155.
    /// </summary>
    public byte acc_trm_dgain_y_10_3 {
       get { return _acc_trm_dgain_y_10_3; }
       set { _acc_trm_dgain_y_10_3 = value;
		  if (_shadowMemoryMap){
		  	_regValue[155] = BitMaskPosition.SetParamValue(_regValue[155], BitMaskPosition.PositionLen08, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_y_10_3");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(155);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[155], BitMaskPosition.PositionLen08, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(155, _regValue[155] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Z-axis whole-byte dgain field in register 156.
    /// </summary>
    public byte acc_trm_dgain_z_10_3 {
       get { return _acc_trm_dgain_z_10_3; }
       set { _acc_trm_dgain_z_10_3 = value;
		  if (_shadowMemoryMap){
		  	_regValue[156] = BitMaskPosition.SetParamValue(_regValue[156], BitMaskPosition.PositionLen08, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_z_10_3");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(156);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[156], BitMaskPosition.PositionLen08, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(156, _regValue[156] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Registers 157 to 159 each pair a dgain_rng_2g field (PositionLen05) with a dgain field
    /// ending in _2_0 (PositionLen53), one register per axis.
    /// </summary>
    public byte acc_trm_dgain_rng_2g_x {
       get { return _acc_trm_dgain_rng_2g_x; }
       set { _acc_trm_dgain_rng_2g_x = value;
		  if (_shadowMemoryMap){
		  	_regValue[157] = BitMaskPosition.SetParamValue(_regValue[157], BitMaskPosition.PositionLen05, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_rng_2g_x");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(157);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[157], BitMaskPosition.PositionLen05, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(157, _regValue[157] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Setting acc_trm_dgain_x_10_3 and this field updates registers 154 and 157 separately; in
    /// board mode each assignment sends its own Write.
    /// </summary>
    public byte acc_trm_dgain_x_2_0 {
       get { return _acc_trm_dgain_x_2_0; }
       set { _acc_trm_dgain_x_2_0 = value;
		  if (_shadowMemoryMap){
		  	_regValue[157] = BitMaskPosition.SetParamValue(_regValue[157], BitMaskPosition.PositionLen53, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_x_2_0");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(157);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[157], BitMaskPosition.PositionLen53, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(157, _regValue[157] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Y-axis dgain_rng_2g field in register 158.
    /// </summary>
    public byte acc_trm_dgain_rng_2g_y {
       get { return _acc_trm_dgain_rng_2g_y; }
       set { _acc_trm_dgain_rng_2g_y = value;
		  if (_shadowMemoryMap){
		  	_regValue[158] = BitMaskPosition.SetParamValue(_regValue[158], BitMaskPosition.PositionLen05, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_rng_2g_y");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(158);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[158], BitMaskPosition.PositionLen05, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(158, _regValue[158] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Shares register 158 with acc_trm_dgain_rng_2g_y; its name partner acc_trm_dgain_y_10_3 is in
    /// register 155.
    /// </summary>
    public byte acc_trm_dgain_y_2_0 {
       get { return _acc_trm_dgain_y_2_0; }
       set { _acc_trm_dgain_y_2_0 = value;
		  if (_shadowMemoryMap){
		  	_regValue[158] = BitMaskPosition.SetParamValue(_regValue[158], BitMaskPosition.PositionLen53, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_y_2_0");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(158);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[158], BitMaskPosition.PositionLen53, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(158, _regValue[158] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Z-axis dgain_rng_2g field in register 159.
    /// </summary>
    public byte acc_trm_dgain_rng_2g_z {
       get { return _acc_trm_dgain_rng_2g_z; }
       set { _acc_trm_dgain_rng_2g_z = value;
		  if (_shadowMemoryMap){
		  	_regValue[159] = BitMaskPosition.SetParamValue(_regValue[159], BitMaskPosition.PositionLen05, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_rng_2g_z");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(159);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[159], BitMaskPosition.PositionLen05, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(159, _regValue[159] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Shares register 159 with acc_trm_dgain_rng_2g_z; its name partner acc_trm_dgain_z_10_3 is in
    /// register 156.
    /// </summary>
    public byte acc_trm_dgain_z_2_0 {
       get { return _acc_trm_dgain_z_2_0; }
       set { _acc_trm_dgain_z_2_0 = value;
		  if (_shadowMemoryMap){
		  	_regValue[159] = BitMaskPosition.SetParamValue(_regValue[159], BitMaskPosition.PositionLen53, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_z_2_0");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(159);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[159], BitMaskPosition.PositionLen53, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(159, _regValue[159] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Registers 160 to 162 each pair a dgain_rng_4g field (PositionLen05) with a dgain_rng_16g
    /// field ending in _2_0 (PositionLen53).
    /// </summary>
    public byte acc_trm_dgain_rng_4g_x {
       get { return _acc_trm_dgain_rng_4g_x; }
       set { _acc_trm_dgain_rng_4g_x = value;
		  if (_shadowMemoryMap){
		  	_regValue[160] = BitMaskPosition.SetParamValue(_regValue[160], BitMaskPosition.PositionLen05, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_rng_4g_x");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(160);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[160], BitMaskPosition.PositionLen05, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(160, _regValue[160] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Name partner of acc_trm_dgain_rng_16g_x_4_3 in register 151; the two parts are set
    /// independently.
    /// </summary>
    public byte acc_trm_dgain_rng_16g_x_2_0 {
       get { return _acc_trm_dgain_rng_16g_x_2_0; }
       set { _acc_trm_dgain_rng_16g_x_2_0 = value;
		  if (_shadowMemoryMap){
		  	_regValue[160] = BitMaskPosition.SetParamValue(_regValue[160], BitMaskPosition.PositionLen53, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_rng_16g_x_2_0");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(160);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[160], BitMaskPosition.PositionLen53, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(160, _regValue[160] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Y-axis dgain_rng_4g field in register 161.
    /// </summary>
    public byte acc_trm_dgain_rng_4g_y {
       get { return _acc_trm_dgain_rng_4g_y; }
       set { _acc_trm_dgain_rng_4g_y = value;
		  if (_shadowMemoryMap){
		  	_regValue[161] = BitMaskPosition.SetParamValue(_regValue[161], BitMaskPosition.PositionLen05, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_rng_4g_y");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(161);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[161], BitMaskPosition.PositionLen05, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(161, _regValue[161] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Name partner of acc_trm_dgain_rng_16g_y_4_3 in register 152.
    /// </summary>
    public byte acc_trm_dgain_rng_16g_y_2_0 {
       get { return _acc_trm_dgain_rng_16g_y_2_0; }
       set { _acc_trm_dgain_rng_16g_y_2_0 = value;
		  if (_shadowMemoryMap){
		  	_regValue[161] = BitMaskPosition.SetParamValue(_regValue[161], BitMaskPosition.PositionLen53, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_rng_16g_y_2_0");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(161);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[161], BitMaskPosition.PositionLen53, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(161, _regValue[161] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Z-axis dgain_rng_4g field in register 162.
    /// </summary>
    public byte acc_trm_dgain_rng_4g_z {
       get { return _acc_trm_dgain_rng_4g_z; }
       set { _acc_trm_dgain_rng_4g_z = value;
		  if (_shadowMemoryMap){
		  	_regValue[162] = BitMaskPosition.SetParamValue(_regValue[162], BitMaskPosition.PositionLen05, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_rng_4g_z");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(162);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[162], BitMaskPosition.PositionLen05, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(162, _regValue[162] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Name partner of acc_trm_dgain_rng_16g_z_4_3 in register 153.
    /// </summary>
    public byte acc_trm_dgain_rng_16g_z_2_0 {
       get { return _acc_trm_dgain_rng_16g_z_2_0; }
       set { _acc_trm_dgain_rng_16g_z_2_0 = value;
		  if (_shadowMemoryMap){
		  	_regValue[162] = BitMaskPosition.SetParamValue(_regValue[162], BitMaskPosition.PositionLen53, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_rng_16g_z_2_0");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(162);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[162], BitMaskPosition.PositionLen53, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(162, _regValue[162] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Register 163 holds acc_trm_dgain_alp_x (PositionLen05) and acc_trm_dgain_alp_y_4_2
    /// (PositionLen53).
    /// </summary>
    public byte acc_trm_dgain_alp_x {
       get { return _acc_trm_dgain_alp_x; }
       set { _acc_trm_dgain_alp_x = value;
		  if (_shadowMemoryMap){
		  	_regValue[163] = BitMaskPosition.SetParamValue(_regValue[163], BitMaskPosition.PositionLen05, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_alp_x");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(163);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[163], BitMaskPosition.PositionLen05, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(163, _regValue[163] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// By name, the alp_y value is split over registers 163 and 164, its other part being
    /// acc_trm_dgain_alp_y_1_0.
    /// </summary>
    public byte acc_trm_dgain_alp_y_4_2 {
       get { return _acc_trm_dgain_alp_y_4_2; }
       set { _acc_trm_dgain_alp_y_4_2 = value;
		  if (_shadowMemoryMap){
		  	_regValue[163] = BitMaskPosition.SetParamValue(_regValue[163], BitMaskPosition.PositionLen53, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_alp_y_4_2");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(163);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[163], BitMaskPosition.PositionLen53, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(163, _regValue[163] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Register 164 carries acc_trm_dgain_alp_z with PositionLen05, next to
    /// acc_trm_dgain_alp_y_1_0.
    /// </summary>
    public byte acc_trm_dgain_alp_z {
       get { return _acc_trm_dgain_alp_z; }
       set { _acc_trm_dgain_alp_z = value;
		  if (_shadowMemoryMap){
		  	_regValue[164] = BitMaskPosition.SetParamValue(_regValue[164], BitMaskPosition.PositionLen05, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_alp_z");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(164);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[164], BitMaskPosition.PositionLen05, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(164, _regValue[164] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// This is the only field here merged with PositionLen52; it shares register 164 with
    /// acc_trm_dgain_alp_z.
    /// </summary>
    public byte acc_trm_dgain_alp_y_1_0 {
       get { return _acc_trm_dgain_alp_y_1_0; }
       set { _acc_trm_dgain_alp_y_1_0 = value;
		  if (_shadowMemoryMap){
		  	_regValue[164] = BitMaskPosition.SetParamValue(_regValue[164], BitMaskPosition.PositionLen52, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_dgain_alp_y_1_0");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(164);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[164], BitMaskPosition.PositionLen52, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(164, _regValue[164] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Registers 165 to 167 hold whole-byte doff fields per axis, each merged with PositionLen08.
    /// </summary>
    public byte acc_trm_doff_x_10_3 {
       get { return _acc_trm_doff_x_10_3; }
       set { _acc_trm_doff_x_10_3 = value;
		  if (_shadowMemoryMap){
		  	_regValue[165] = BitMaskPosition.SetParamValue(_regValue[165], BitMaskPosition.PositionLen08, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_doff_x_10_3");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(165);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[165], BitMaskPosition.PositionLen08, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(165, _regValue[165] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Y-axis whole-byte doff field in register 166.
    /// </summary>
    public byte acc_trm_doff_y_10_3 {
       get { return _acc_trm_doff_y_10_3; }
       set { _acc_trm_doff_y_10_3 = value;
		  if (_shadowMemoryMap){
		  	_regValue[166] = BitMaskPosition.SetParamValue(_regValue[166], BitMaskPosition.PositionLen08, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_doff_y_10_3");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(166);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[166], BitMaskPosition.PositionLen08, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(166, _regValue[166] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Z-axis whole-byte doff field in register 167.
    /// </summary>
    public byte acc_trm_doff_z_10_3 {
       get { return _acc_trm_doff_z_10_3; }
       set { _acc_trm_doff_z_10_3 = value;
		  if (_shadowMemoryMap){
		  	_regValue[167] = BitMaskPosition.SetParamValue(_regValue[167], BitMaskPosition.PositionLen08, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_doff_z_10_3");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(167);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[167], BitMaskPosition.PositionLen08, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(167, _regValue[167] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Register 168, the highest index here, combines acc_trm_tco_x (PositionLen05) with
    /// acc_trm_doff_x_2_0 (PositionLen53).
    /// </summary>
    public byte acc_trm_tco_x {
       get { return _acc_trm_tco_x; }
       set { _acc_trm_tco_x = value;
		  if (_shadowMemoryMap){
		  	_regValue[168] = BitMaskPosition.SetParamValue(_regValue[168], BitMaskPosition.PositionLen05, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_tco_x");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(168);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[168], BitMaskPosition.PositionLen05, value);
		  	if (TransmitToBoard){
		  		_bma510Asic.Write(168, _regValue[168] = data);
		  	}
		  }
		}
	}
    /// <summary>
    /// Shares register 168 with acc_trm_tco_x and is the name partner of acc_trm_doff_x_10_3 in
    /// register 165; in shadow mode it raises its own notification, separate from any raised for
    /// tco_x.
    /// </summary>
    public byte acc_trm_doff_x_2_0 {
       get { return _acc_trm_doff_x_2_0; }
       set { _acc_trm_doff_x_2_0 = value;
		  if (_shadowMemoryMap){
		  	_regValue[168] = BitMaskPosition.SetParamValue(_regValue[168], BitMaskPosition.PositionLen53, value);
		  	if (UpdateControl) {
              OnPropertyChanged("acc_trm_doff_x_2_0");
		  	}
		  	else {
		  		BinaryViewUpdateEvent(168);
		  	}
		  }
		  else {
		  	byte data = BitMaskPosition.SetParamValue( _regValue[168], BitMaskPosition.PositionLen53, value);
		  	if (TransmitToBoard){
		  		// This write carries both fields of register 168: the one just merged and tco_x as
		  		// held in _regValue[168].
		  		_bma510Asic.Write(168, _regValue[168] = data);
		  	}
		  }
		}
	}
	}
}
