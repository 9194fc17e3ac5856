/*
 * Estimates network delay and the server clock offset from timestamp round trips. Once IsStart is
 * set, frame_in (called every frame by ModulesSocketIn) posts a probe every IntervalTime. Replies
 * arrive in set_to, which stores one sample each. After total_count samples, avg_arr averages them
 * into Delta and ServerDelta and copies both to Goals.
 */
using System;
using UnityEngine;

public class SynServerTime : MonoBehaviour
{
	public double Delta;
	public double ServerDelta;
	public bool IsStart;
	private double PrevTime;
	//The time interval for two messages
	private int MaxIntervalTime;
	private int MinIntervalTime;
	private int IntervalTime;
	//Send messages to calculate the number of times
	private int total_count = 10;
	//An array that holds the time latency
	private double[] DeltaArr;
	//Server minus send time
	private double[] ServerDeltaArr;
	//Number of elements in the array
	private int DeltaArrCount = 0;
	public SynServerTime()
	{
		PrevTime=get_timestamp();
		MaxIntervalTime = 1200000;
		MinIntervalTime = 60000;
		IntervalTime = MinIntervalTime;
		DeltaArr =  new double[total_count];
		ServerDeltaArr =  new double[total_count];
	}
	public void frame_in()
	{
		if(IsStart==true)
		{
			var _nowTime = Math.Round(get_timestamp());
			if( DeltaArrCount >= total_count )
			{
				avg_arr();
				DeltaArrCount=0;
				// After a full batch, one long MaxIntervalTime pause follows; the next probe
				// resets the wait to MinIntervalTime.
				IntervalTime = MaxIntervalTime;
			}

			if( (_nowTime - PrevTime) >= IntervalTime )
			{
				NotificationCenter.DefaultCenter().PostNotification(this,"sent_to_server_current_time",_nowTime);
				if( IntervalTime == MaxIntervalTime )
				{
					IntervalTime = MinIntervalTime;
				}
				PrevTime=_nowTime;
			}
		}

	}
	public void avg_arr()
	{
		var _count = total_count;
		int _total_count = 0;
		int _total_val = 0;
		int _total_ServerDelta = 0;
		// The cutoff is 1.5 times the unsorted sample at index 5; for example, if DeltaArr[5] is
		// 40, a 90 sample is skipped.
		float _SortArr = (float)(DeltaArr[(int)Mathf.Round(_count/2)] * 1.5f);
		for(var _i=0;_i<_count;_i++)
		{
			// All-zero pairs are skipped as empty slots, and the sums truncate to int.
			if(DeltaArr[_i] > _SortArr || (DeltaArr[_i] == 0 && ServerDeltaArr[_i] == 0))
			{
				continue;
			}
			_total_val = (int)(_total_val + DeltaArr[_i]);
			_total_ServerDelta = (int)(_total_ServerDelta + ServerDeltaArr[_i]);
			_total_count ++;
		}
		if(_total_count != 0)
		{
			Delta = _total_val/_total_count;
			ServerDelta = _total_ServerDelta / _total_count;
		}
		Goals.Delta = Delta;
		Goals.ServerDelta = ServerDelta;
	}
	public void set_to(double _send_time,double _server_time)
	{
		var _timestamp = get_timestamp();
		// Example: send 1000, now 1100, server 5080 gives delta 50 (half the round trip) and
		// Serverdelta 4030.
		var _delta = (_timestamp - _send_time)/2;
		var _Serverdelta = (_server_time - _send_time)-_delta;
		DeltaArr[DeltaArrCount] = _delta;
		ServerDeltaArr[DeltaArrCount] = _Serverdelta;
		DeltaArrCount ++;
		// The first sample is applied at once rather than waiting for a full batch.
		if(Delta == 0 && ServerDelta == 0)
		{
			Delta = _delta;
			ServerDelta = _Serverdelta;
			Goals.Delta = Delta;
			Goals.ServerDelta = ServerDelta;
		}
	}
	public double get_timestamp()
	{
		return HxDate.timestamp_utc;
	}
}
